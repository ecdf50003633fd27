/*
 * Renders the account dashboard for a DashBoardViewModel. ExecuteAsync sets the title, body class
 * and layout, greets the model's Name, and shows Faturamento converted from cents. It then embeds
 * two view components: the first is keyed by RecipeintId and the second by UserId. After each
 * component block comes a link to PerfomanceBelnonoDetails, and its whospay value names that
 * block. Output is written strictly in page order, and Component must be injected before
 * ExecuteAsync runs because both blocks await it.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using TModel = belnono.Models.ViewModels.DashBoardViewModel;
    #line hidden
    /// <summary>
    /// One SHA256 checksum for each source this page is built from: the page itself and the shared
    /// imports file.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"72c83e567b905200703923b5bcc1f9ca15fd5a9a0bd9b9d36dbcfcb8781438c5", @"/Views/Account/PerfomanceBelnono.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"5408a9ff11e678d62d049ff634e969a853e114ced33b2d8f423b190c9372d9bb", @"/Views/_ViewImports.cshtml")]
    public class Views_Account_PerfomanceBelnono : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<TModel>
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
#line 1 "/Views/Account/PerfomanceBelnono.cshtml"
  
    // These values are set before any markup is written, so they are in place when
    // _LayoutClientSemMenu wraps this page's output.
    ViewBag.Title = "Dashboard";
    ViewBag.BodyClass = "area-do-gestor";
    Layout = "_LayoutClientSemMenu";

#line default
#line hidden
            WriteLiteral("\r\n");
            WriteLiteral("\r\n<article class=\"dashboard\">\r\n    <header>\r\n        <h2>Olá, ");
#line 11 "/Views/Account/PerfomanceBelnono.cshtml"
           // Write HTML-encodes the name, so any markup in it shows as text.
           Write(Model.Name);

#line default
#line hidden
            WriteLiteral("</h2>\r\n    </header>\r\n    <ul>\r\n        <li class=\"financial\">\r\n            <h3>Performance</h3>\r\n            <p class=\"price\"><span>R$ <strong>");
#line 15 "/Views/Account/PerfomanceBelnono.cshtml"
                                           // Faturamento is held in cents and is converted only
                                           // for display.
                                           Write(belnono.Infrastructure.MoneyFormatter.CentsToValue(Model.Faturamento));

#line default
#line hidden
            WriteLiteral("</strong></span> de faturamento</p>\r\n            \r\n        </li>\r\n        <li class=\"user\">\r\n            <h3>Pagarme</h3>\r\n            ");
#line 19 "/Views/Account/PerfomanceBelnono.cshtml"
       // The component name string must match a registered view component, and the awaited HTML
       // content is written as returned, not encoded again.
       Write(await Component.InvokeAsync("DashBoardBelnonoPaymentsByPagarme", Model.RecipeintId));

#line default
#line hidden
            WriteLiteral("\r\n            <a href=\"/account/PerfomanceBelnonoDetails?whospay=pagarme\"  class=\"details\">Ver detalhes</a>\r\n        </li>\r\n        <li class=\"archies\">\r\n            <h3>Belnono</h3>\r\n            ");
#line 23 "/Views/Account/PerfomanceBelnono.cshtml"
       Write(await Component.InvokeAsync("DashBoardBelnonoPaymentsByBelnono", Model.UserId));

#line default
#line hidden
            // This link differs from the Pagarme one only in its whospay value, which tells the
            // details page which payments to list.
            WriteLiteral("\r\n            <a href=\"/account/PerfomanceBelnonoDetails?whospay=belnono\" class=\"details\">Ver detalhes</a>\r\n        </li>\r\n");
            WriteLiteral("    </ul>\r\n</article>\r\n\r\n\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The framework sets these through RazorInject when the page is activated, before
        /// ExecuteAsync; the two component calls depend on Component being set.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<TModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
