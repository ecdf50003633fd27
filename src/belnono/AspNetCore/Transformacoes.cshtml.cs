/*
 * Renders a page for a TransformacoesViewModel. It shows one featured transformation with its
 * name, main image, gallery thumbnails, description and the name from NomeBelnono. Below that it
 * lists the other transformations, each linked by its briefingId. It ends with the _buy and
 * _newsletter partials and the LastPosts view component. ExecuteAsync writes everything strictly
 * in order into the page output, using the Html and Component helpers that are injected before it
 * runs. It reads Model.TransformacoesDetalhe, its briefing, Imagens and Model.Transformacoes
 * without checks, so all of them must be non-null.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    #line 1 "/Views/Home/Transformacoes.cshtml"
    using System;

    #line default
    #line hidden
    #line 2 "/Views/Home/Transformacoes.cshtml"

    #line default
    #line hidden
    #line 3 "/Views/Home/Transformacoes.cshtml"

    #line default
    #line hidden
    #line 4 "/Views/Home/Transformacoes.cshtml"
    using System.Threading.Tasks;

    #line default
    #line hidden
    #line 5 "/Views/Home/Transformacoes.cshtml"
    using Microsoft.AspNetCore.Mvc;

    #line default
    #line hidden
    #line 6 "/Views/Home/Transformacoes.cshtml"
    using Microsoft.AspNetCore.Mvc.Rendering;

    #line default
    #line hidden
#nullable restore
#nullable disable
#nullable restore
#nullable disable
#nullable restore
    #line 1 "/Views/Home/Transformacoes.cshtml"
    using belnono.Models.ViewModels;

    #line default
    #line hidden
#nullable disable
    /// <summary>
    /// These attributes hold SHA256 hashes of the view file and of _ViewImports, each keyed by its
    /// path, so the rendered page can be matched to the exact source it came from.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"82868d45382f4943a5140047cf876a3c26ffb48f5365ff900715bbe92639444d", @"/Views/Home/Transformacoes.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"5408a9ff11e678d62d049ff634e969a853e114ced33b2d8f423b190c9372d9bb", @"/Views/_ViewImports.cshtml")]
    public class Views_Home_Transformacoes : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<TransformacoesViewModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Output is produced in document order, so the awaited partials and the component appear
        /// exactly where their calls sit between the literal blocks.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
#nullable restore
#line 2 "/Views/Home/Transformacoes.cshtml"
  
    // Naming _Layout makes this page's output the body of that layout, and the ViewBag value
    // travels with the same view data the layout sees.
    Layout = "_Layout";
    ViewBag.BodyClass = "projetos";

#line default
#line hidden
#nullable disable
            // WriteLiteral emits its markup unencoded, and the h2 is deliberately left open so
            // that the name written next lands inside the heading.
            WriteLiteral(@"<section id=""content"">
    <div class=""container"">
        <article class=""inspire"">
            <header>
                <h2>Inspire-se com essas transformações reais!</h2>
            </header>
            <p>Conheça algumas decorações de ambiente mais bacanas que nossos Archies já fizeram.</p>
        </article>
        <article data-expand=""both"" class=""whoDid"">
            <header>
                <h2>Conheça a transformação de ");
#nullable restore
#line 13 "/Views/Home/Transformacoes.cshtml"
                                              // Write HTML-encodes the briefing name, so a name
                                              // containing "<" is output as "&lt;" instead of
                                              // markup.
                                              Write(Model.TransformacoesDetalhe.briefing.Name);

#line default
#line hidden
#nullable disable
            WriteLiteral(@"</h2>
            </header>
            <ul id=""carrousel"" class=""carrousel"">
                <li>
                    <div class=""photo"">
                        <img");
            // The arguments are the attribute name, its opening text with the offset where it
            // starts, the closing quote with its offset, and the count of values that follow,
            // which is one here.
            BeginWriteAttribute("src", " src=\"", 789, "\"", 838, 1);
#nullable restore
#line 17 "/Views/Home/Transformacoes.cshtml"
// The final false marks the value as dynamic, so it is HTML-encoded. The offset 795 and length 43
// locate the expression in the view source.
WriteAttributeValue("", 795, Model.TransformacoesDetalhe.ImagemDestaque, 795, 43, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(@" class=""full"">
                        <div class=""gallery"">
");
#nullable restore
#line 19 "/Views/Home/Transformacoes.cshtml"
                             // One thumbnail is emitted per URL. An empty Imagens list leaves the
                             // gallery div empty but otherwise renders normally.
                             foreach (var url in Model.TransformacoesDetalhe.Imagens)
                            {

#line default
#line hidden
#nullable disable
            WriteLiteral("                            <img");
            BeginWriteAttribute("src", " src=\"", 1053, "\"", 1064, 1);
#nullable restore
#line 21 "/Views/Home/Transformacoes.cshtml"
// The same url fills the src attribute here and the data-zoom attribute written just below, so the
// thumbnail and its zoom source always match.
WriteAttributeValue("", 1059, url, 1059, 5, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            // data-zoom is built from literal quotes around a plain Write instead of the attribute
            // writer, so the url is still encoded but the attribute is always emitted.
            WriteLiteral(" data-zoom=\"");
#nullable restore
#line 21 "/Views/Home/Transformacoes.cshtml"
                                                                           Write(url);

#line default
#line hidden
#nullable disable
            WriteLiteral("\" class=\"thumb\">\r\n");
#nullable restore
#line 22 "/Views/Home/Transformacoes.cshtml"
                            }

#line default
#line hidden
#nullable disable
            WriteLiteral(@"                        </div>
                    </div>
                    <div class=""text"">
                        <div class=""forceMiddle"">
                            <p>");
#nullable restore
#line 27 "/Views/Home/Transformacoes.cshtml"
                          // The description is encoded like every other model string, so any
                          // markup inside it shows as visible text.
                          Write(Model.TransformacoesDetalhe.briefing.Description);

#line default
#line hidden
#nullable disable
            WriteLiteral(@"</p>
                            <div class=""author"">
                                <p>Proposta do Belnono <strong>");
#nullable restore
#line 29 "/Views/Home/Transformacoes.cshtml"
                                                        Write(Model.TransformacoesDetalhe.NomeBelnono);

#line default
#line hidden
#nullable disable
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
        <article class=""others"">
            <header>
                <h2>Veja outras transformações</h2>
            </header>
            <ul>
");
#nullable restore
#line 45 "/Views/Home/Transformacoes.cshtml"
             // Each entry of Model.Transformacoes becomes one list item; an empty collection
             // renders an empty ul.
             foreach (var item in Model.Transformacoes)
            {

#line default
#line hidden
#nullable disable
            WriteLiteral("                <li>\r\n                    <div class=\"photo\"><a");
            // Two values make up this href: the literal path, which is written unencoded because
            // its flag is true, and the encoded briefingId. For example, a briefingId of 7 yields
            // href="/transformacoes-detalhe/7".
            BeginWriteAttribute("href", " href=\"", 2204, "\"", 2251, 2);
            WriteAttributeValue("", 2211, "/transformacoes-detalhe/", 2211, 24, true);
#nullable restore
#line 47 "/Views/Home/Transformacoes.cshtml"
WriteAttributeValue("", 2235, item.briefingId, 2235, 16, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral("><img");
            BeginWriteAttribute("src", " src=\"", 2257, "\"", 2275, 1);
#nullable restore
#line 47 "/Views/Home/Transformacoes.cshtml"
// item.Imagem supplies the thumbnail, which sits inside the link opened just above.
WriteAttributeValue("", 2263, item.Imagem, 2263, 12, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral("></a></div>\r\n                    <div class=\"text\">\r\n                        <div class=\"forceMiddle\">\r\n                            <h2><a");
            // The title link repeats the photo link's target, so both lead to the same detail page
            // for this briefingId.
            BeginWriteAttribute("href", " href=\"", 2414, "\"", 2461, 2);
            WriteAttributeValue("", 2421, "/transformacoes-detalhe/", 2421, 24, true);
#nullable restore
#line 50 "/Views/Home/Transformacoes.cshtml"
WriteAttributeValue("", 2445, item.briefingId, 2445, 16, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(">");
#nullable restore
#line 50 "/Views/Home/Transformacoes.cshtml"
                                                                                        // item.Nome is encoded as it is written between the
                                                                                        // anchor tags.
                                                                                        Write(item.Nome);

#line default
#line hidden
#nullable disable
            WriteLiteral("</a></h2>\r\n                        </div>\r\n                    </div>\r\n                </li>\r\n");
#nullable restore
#line 54 "/Views/Home/Transformacoes.cshtml"
            }

#line default
#line hidden
#nullable disable
            WriteLiteral("            </ul>\r\n        </article>\r\n        ");
#nullable restore
#line 57 "/Views/Home/Transformacoes.cshtml"
   // PartialAsync renders _buy with this page's helper context. The resulting HTML content is
   // written without being encoded a second time.
   Write(await Html.PartialAsync("_buy"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n        <article class=\"blog\">\r\n            ");
#nullable restore
#line 59 "/Views/Home/Transformacoes.cshtml"
       // The view component is looked up by the name "LastPosts", and its rendered output is
       // placed inside the blog article.
       Write(await Component.InvokeAsync("LastPosts"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n        </article>\r\n        ");
#nullable restore
#line 61 "/Views/Home/Transformacoes.cshtml"
   Write(await Html.PartialAsync("_newsletter"));

#line default
#line hidden
#nullable disable
            // This closes the container div and the section opened in the first literal block,
            // finishing the page body.
            WriteLiteral("\r\n    </div>\r\n</section>\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked RazorInject are filled by dependency injection when the page is
        /// activated, before ExecuteAsync runs. Their private setters keep page code from replacing
        /// them.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        /// <summary>
        /// Component is the helper that the LastPosts invocation above relies on.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Html is typed to the page's model, and the _buy and _newsletter partial calls above go
        /// through it.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<TransformacoesViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
