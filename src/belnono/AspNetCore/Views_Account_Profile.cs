/*
 * Renders the account profile fragment: a photo link showing either a placeholder image or the
 * client's avatar, a file input for a new image, and a greeting with the user's first name.
 * ExecuteAsync emits literal HTML and model values strictly in order, so each value lands inside
 * the markup written just before it.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"b796d5b7033534de020266d8d973dc23421263f7ada3053c07e440557ec2a565", @"/Views/Account/Profile.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"5408a9ff11e678d62d049ff634e969a853e114ced33b2d8f423b190c9372d9bb", @"/Views/_ViewImports.cshtml")]
    public class Views_Account_Profile : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<belnono.Controllers.ProfileViewModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Contains no await; every write goes to the page output in source order.
        /// </summary>
        async public override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n                <fieldset>\r\n                    <div class=\"photo\">\r\n                        <a href=\"#\">\r\n\r\n\r\n");
#nullable restore
#line 13 "/Views/Account/Profile.cshtml"
                       // Uses the placeholder when there is no client or its avatar URL is null or
                       // empty, so the else branch only runs with a non-empty URL.
                       if (Model.User.Client == null || string.IsNullOrEmpty(Model.User.Client.AvatarUrl))
                        {

#line default
#line hidden
#nullable disable
            WriteLiteral("                                <img src=\"/assets/img/profile-noPhoto.jpg\" class=\"full\">\r\n");
#nullable restore
#line 16 "/Views/Account/Profile.cshtml"
                        }
                        else
                        {

#line default
#line hidden
#nullable disable
            WriteLiteral("                                <img");
            // Opens a src attribute made of one value part; EndWriteAttribute writes the closing
            // quote.
            BeginWriteAttribute("src", " src=\"", 825, "\"", 860, 1);
#nullable restore
#line 19 "/Views/Account/Profile.cshtml"
// The false flag marks the value as non-literal, so it is HTML-encoded before output.
WriteAttributeValue("", 831, Model.User.Client?.AvatarUrl, 831, 29, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" class=\"full\">\r\n");
#nullable restore
#line 20 "/Views/Account/Profile.cshtml"
                        }

#line default
#line hidden
#nullable disable
            WriteLiteral("                        </a>\r\n                    </div>\r\n                    <div class=\"field\">\r\n                        <input id=\"upload-1\" name=\"upload-1\" type=\"file\" required class=\"submit-on-change\"><a href=\"#\">Alterar imagem</a>\r\n                    </div>\r\n                    <header>\r\n                        <h2>Olá, ");
#nullable restore
#line 26 "/Views/Account/Profile.cshtml"
                               // Write HTML-encodes the first name before placing it after the
                               // greeting text.
                               Write(Model.User.FirstName());

#line default
#line hidden
#nullable disable
            WriteLiteral("!</h2>\r\n                    </header>\r\n                </fieldset>\r\n            ");
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
