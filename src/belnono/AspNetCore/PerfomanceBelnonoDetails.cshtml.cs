/*
 * Renders a transaction list from a sequence of PerfomanceBelnonoDetails. When the sequence is
 * empty it writes a single message. Otherwise it writes a table with one row per item, showing the
 * id, the name, the value converted from cents, and the payment. Each row ends with a link whose
 * data-transaction is set to its TransactionId. The script in the scripts section binds clicks on
 * those links to a GET of /account/getTransactions, and the HTML it returns replaces the contents
 * of the #minhamodal div before the modal is opened. That div is written only in the non-empty
 * branch, so the script and the table depend on each other's markup.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using TModel = System.Collections.Generic.IEnumerable<belnono.Models.ViewModels.PerfomanceBelnonoDetails>;
    #line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"c3d7b5b743d556105198fb8524a42b4ab9f57fd781657a82025351e84ed10eca", @"/Views/Account/PerfomanceBelnonoDetails.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"5408a9ff11e678d62d049ff634e969a853e114ced33b2d8f423b190c9372d9bb", @"/Views/_ViewImports.cshtml")]
    public class Views_Account_PerfomanceBelnonoDetails : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<TModel>
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
#line 3 "/Views/Account/PerfomanceBelnonoDetails.cshtml"
  
    ViewBag.Title = "Dashboard";
    ViewBag.BodyClass = "ambientes clientes-detalhes";
    Layout = "_LayoutClientSemMenu";

#line default
#line hidden
            WriteLiteral("\r\n");
            WriteLiteral("\r\n");
#line 8 "/Views/Account/PerfomanceBelnonoDetails.cshtml"
  
    // DefineSection stores this delegate instead of running it. Its markup is written where the
    // layout renders the scripts section, and ASP.NET Core raises an error if a defined section is
    // never rendered.
    DefineSection("scripts", async () => {

#line default
#line hidden
            // The click handler reads the link's data-transaction value and appends it to the
            // query string as it is. The response is treated as HTML and put straight into the
            // modal.
            WriteLiteral("\r\n    <script>\r\n        $(function () {\r\n\r\n            $(\"#minhamodal\").modal();\r\n\r\n            $(\"a[data-transaction]\").click(function () {\r\n                var _self = $(this);\r\n\r\n                var transactionId = _self.attr(\"data-transaction\");\r\n\r\n                $.ajax({\r\n                    url: \"/account/getTransactions?transactionid=\" + transactionId,\r\n                    type: \"GET\",\r\n                    success: function (data) {\r\n                        $(\"#minhamodal\").html(data);\r\n                        $(\"#minhamodal\").modal('open');\r\n                    }\r\n\r\n                });\r\n            })\r\n        })\r\n    </script>\r\n");
#line 33 "/Views/Account/PerfomanceBelnonoDetails.cshtml"
    });

#line default
#line hidden
            WriteLiteral("\r\n");
#line 34 "/Views/Account/PerfomanceBelnonoDetails.cshtml"
     // Model is enumerated twice, here and again by the foreach, so a lazily evaluated sequence
     // runs twice. A null Model throws here.
     if (!Model.Any())
    {

#line default
#line hidden
            // The empty case writes only this message, so neither the table nor the modal
            // container exists on the page.
            WriteLiteral("    <article style=\"margin-top: 20px;\" class=\"search-result\"><p>Ainda não possui transacões</p></article>\r\n");
#line 36 "/Views/Account/PerfomanceBelnonoDetails.cshtml"
    }
    else
    {

#line default
#line hidden
            WriteLiteral("        <article style=\"margin-top: 20px;\" class=\"search-result\">\r\n            <table>\r\n                <thead>\r\n                    <tr>\r\n                        <th>Transaction</th>\r\n                        <th>Nome</th>\r\n                        <th>Valor</th>\r\n                        <th>Pagamento</th>\r\n                        <th>Detalhes</th>\r\n                    </tr>\r\n                </thead>\r\n\r\n                <tbody>\r\n\r\n");
#line 53 "/Views/Account/PerfomanceBelnonoDetails.cshtml"
                     // Rows follow the sequence's own order; nothing is sorted here.
                     foreach (var variant in Model)
                    {

#line default
#line hidden
            WriteLiteral("                        <tr>\r\n                            <td data-title=\"Cód\">");
#line 55 "/Views/Account/PerfomanceBelnonoDetails.cshtml"
                                           Write(variant.TransactionId);

#line default
#line hidden
            WriteLiteral("</td>\r\n                            <td data-title=\"Ambiente\">");
#line 56 "/Views/Account/PerfomanceBelnonoDetails.cshtml"
                                               Write(variant.Nome);

#line default
#line hidden
            WriteLiteral("</td>\r\n                            <td data-title=\"Valor\">");
#line 57 "/Views/Account/PerfomanceBelnonoDetails.cshtml"
                                              // Valor is held in cents and is converted only for
                                              // display.
                                              Write(belnono.Infrastructure.MoneyFormatter.CentsToValue(variant.Valor));

#line default
#line hidden
            WriteLiteral("</td>\r\n                            <td data-title=\"Pagamento\">");
#line 58 "/Views/Account/PerfomanceBelnonoDetails.cshtml"
                                                   Write(variant.Pagamento);

#line default
#line hidden
            WriteLiteral("</td>\r\n                            <td><a data-transaction=\"");
#line 59 "/Views/Account/PerfomanceBelnonoDetails.cshtml"
                                                // Write encodes the id for the attribute value. The
                                                // script reads this same attribute to know which
                                                // transaction to fetch.
                                                Write(variant.TransactionId);

#line default
#line hidden
            WriteLiteral("\" href=\"#\" id=\"detalhes\">Detalhes</a></td>\r\n                        </tr>\r\n");
#line 61 "/Views/Account/PerfomanceBelnonoDetails.cshtml"
                    }

#line default
#line hidden
            WriteLiteral("\r\n\r\n\r\n                </tbody>\r\n            </table>\r\n");
            WriteLiteral("\r\n        </article>\r\n");
            // This div stays hidden and empty until the script fills it with the fetched details.
            WriteLiteral("        <div id=\"minhamodal\" style=\"display:none\">\r\n\r\n        </div>\r\n");
#line 71 "/Views/Account/PerfomanceBelnonoDetails.cshtml"
    }

#line default
#line hidden
        }
        #pragma warning restore 1998
        /// <summary>
        /// The framework sets these through RazorInject when the page is activated, and the private
        /// setters keep other code from replacing them.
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
