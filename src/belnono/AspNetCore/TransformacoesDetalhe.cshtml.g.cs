#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#line 1 "/Views/_ViewImports.cshtml"
using belnono.Models;

#line default
#line hidden
#line 5 "/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Http;

#line default
#line hidden
#line 1 "/Views/Home/TransformacoesDetalhe.cshtml"
using belnono.Models.ViewModels;

#line default
#line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"fd31cf5f08867742b26902869cfa3b6c76aa04efbf380874fbd4db3da7062eed", @"/Views/Home/TransformacoesDetalhe.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"5408a9ff11e678d62d049ff634e969a853e114ced33b2d8f423b190c9372d9bb", @"/Views/_ViewImports.cshtml")]
    public class Views_Home_TransformacoesDetalhe : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<TransformacoesDetalheViewModel>
    {
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<TransformacoesDetalheViewModel> Html { get; private set; }

        #line hidden
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
#line 3 "/Views/Home/TransformacoesDetalhe.cshtml"
  
    Layout = "_Layout";
    ViewBag.BodyClass = "projetos";

#line default
#line hidden
            WriteLiteral("\r\n");
            DefineSection("facebook", async() => {
                WriteLiteral("\r\n    <meta property=\"og:image\"");
                BeginWriteAttribute("content", " content=\"", 187, "\"", 218, 1);
#line 9 "/Views/Home/TransformacoesDetalhe.cshtml"
WriteAttributeValue("", 197, Model.ImagemDestaque, 197, 21, false);

#line default
#line hidden
                EndWriteAttribute();
                WriteLiteral(">    \r\n    <meta property=\"og:url\"");
                BeginWriteAttribute("content", " content=\"", 253, "\"", 275, 1);
#line 10 "/Views/Home/TransformacoesDetalhe.cshtml"
WriteAttributeValue("", 263, ViewBag.url, 263, 12, false);

#line default
#line hidden
                EndWriteAttribute();
                WriteLiteral(" />\r\n    <meta property=\"og:title\" content=\"Belnono\" />\r\n    <meta property=\"og:description\"");
                BeginWriteAttribute("content", " content=\"", 367, "\"", 424, 5);
                WriteAttributeValue("", 377, "Conheça", 377, 7, true);
                WriteAttributeValue(" ", 384, "a", 385, 2, true);
                WriteAttributeValue(" ", 386, "transformação", 387, 14, true);
                WriteAttributeValue(" ", 400, "de", 401, 3, true);
#line 12 "/Views/Home/TransformacoesDetalhe.cshtml"
WriteAttributeValue(" ", 403, Model.briefing.Name, 404, 20, false);

#line default
#line hidden
                EndWriteAttribute();
                WriteLiteral(" />\r\n");
            }
            );
            WriteLiteral(@"
<section id=""content"">
    <div class=""container"">
        <article data-expand=""both"" class=""whoDid"">
            <header>
                <h2>Conheça a transformação de ");
#line 17 "/Views/Home/TransformacoesDetalhe.cshtml"
                                          Write(Model.briefing.Name);

#line default
#line hidden
            WriteLiteral(@"</h2>
            </header>
            <ul id=""carrousel"" class=""carrousel"">
                <li>
                    <div class=""photo"">
                        <img");
            BeginWriteAttribute("src", " src=\"", 802, "\"", 829, 1);
#line 21 "/Views/Home/TransformacoesDetalhe.cshtml"
WriteAttributeValue("", 808, Model.ImagemDestaque, 808, 21, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(" class=\"full\">\r\n                        <div class=\"gallery\">\r\n");
#line 23 "/Views/Home/TransformacoesDetalhe.cshtml"
                             foreach (var item in Model.Imagens)
                            {

#line default
#line hidden
            WriteLiteral("                                <img");
            BeginWriteAttribute("src", " src=\"", 1026, "\"", 1037, 1);
#line 25 "/Views/Home/TransformacoesDetalhe.cshtml"
WriteAttributeValue("", 1032, item, 1032, 5, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(" data-zoom=\"");
#line 25 "/Views/Home/TransformacoesDetalhe.cshtml"
                                                   Write(item);

#line default
#line hidden
            WriteLiteral("\" class=\"thumb\">\r\n");
#line 26 "/Views/Home/TransformacoesDetalhe.cshtml"
                            }

#line default
#line hidden
            WriteLiteral(@"                        </div>
                    </div>
                    <div class=""text"">
                        <div class=""forceMiddle"">
                            <p>");
#line 31 "/Views/Home/TransformacoesDetalhe.cshtml"
                          Write(Model.briefing.Description);

#line default
#line hidden
            WriteLiteral("</p>\r\n                            <div class=\"author\">\r\n                                <p>Proposta do Belnono <strong>");
#line 33 "/Views/Home/TransformacoesDetalhe.cshtml"
                                                       Write(Model.NomeBelnono);

#line default
#line hidden
            WriteLiteral(@"</strong></p>
                            </div>
                        </div>
                    </div>
                </li>
            </ul>
        </article>
        <article data-expand=""both"" class=""callToAction"">
            <header>
                <h2>E aí, gostou?</h2><a href=""#"" class=""button"">Comece sua transformação</a>
            </header>
        </article>
        ");
#line 44 "/Views/Home/TransformacoesDetalhe.cshtml"
   Write(await Html.PartialAsync("_buy"));

#line default
#line hidden
            WriteLiteral("\r\n        <article class=\"blog\">\r\n            ");
#line 46 "/Views/Home/TransformacoesDetalhe.cshtml"
       Write(await Component.InvokeAsync("LastPosts"));

#line default
#line hidden
            WriteLiteral("\r\n        </article>\r\n        ");
#line 48 "/Views/Home/TransformacoesDetalhe.cshtml"
   Write(await Html.PartialAsync("_newsletter"));

#line default
#line hidden
            WriteLiteral("\r\n    </div>\r\n</section>\r\n\r\n");
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
