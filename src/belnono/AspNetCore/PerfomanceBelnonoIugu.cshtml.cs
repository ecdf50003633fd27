/*
 * Renders the Iugu dashboard for a DashBoardViewModel. It sets the title, body class and layout,
 * greets Name, and shows Faturamento from cents. It then draws two circle charts, one for Paid and
 * one for Waiting. Each chart's data-percent comes from Helper.CalcPercentDashBoard, with
 * Faturamento as the first argument and the chart's own amount as the second, and each chart also
 * prints that amount from cents. Unlike the Pagarme and Belnono dashboard, it invokes no view
 * components and reads only the model.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using TModel = belnono.Models.ViewModels.DashBoardViewModel;
    #line hidden
    /// <summary>
    /// SHA256 checksums of the page source and of the shared imports file it is built with.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"7d839416ba2bc156dcac8ed441075862993cd885099e9bf5a219a9461c33b5c0", @"/Views/Account/PerfomanceBelnonoIugu.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"5408a9ff11e678d62d049ff634e969a853e114ced33b2d8f423b190c9372d9bb", @"/Views/_ViewImports.cshtml")]
    public class Views_Account_PerfomanceBelnonoIugu : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<TModel>
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
#line 1 "/Views/Account/PerfomanceBelnonoIugu.cshtml"
  
    ViewBag.Title = "Dashboard";
    ViewBag.BodyClass = "area-do-gestor";
    Layout = "_LayoutClientSemMenu";

#line default
#line hidden
            WriteLiteral("\r\n");
            WriteLiteral("\r\n<article class=\"dashboard\">\r\n    <header>\r\n        <h2>Olá, ");
#line 11 "/Views/Account/PerfomanceBelnonoIugu.cshtml"
           // Write HTML-encodes the name, so any markup in it shows as text.
           Write(Model.Name);

#line default
#line hidden
            WriteLiteral("</h2>\r\n    </header>\r\n    <ul>\r\n        <li class=\"financial\">\r\n            <h3>Performance</h3>\r\n            <p class=\"price\"><span>R$ <strong>");
#line 15 "/Views/Account/PerfomanceBelnonoIugu.cshtml"
                                           Write(belnono.Infrastructure.MoneyFormatter.CentsToValue(Model.Faturamento));

#line default
#line hidden
            WriteLiteral("</strong></span> de faturamento</p>\r\n\r\n        </li>\r\n        <li class=\"archies\">\r\n            <h3>Iugu</h3>\r\n            <div class=\"chart\">\r\n                <div id=\"circle-1\" data-animation=\"1\" data-animationStep=\"5\" data-percent=\"");
#line 19 "/Views/Account/PerfomanceBelnonoIugu.cshtml"
                                                                                                             // The helper runs only when Paid is above zero. For
                                                                                                             // 0 or a negative amount the attribute gets the
                                                                                                             // literal "0" and the helper is never called.
                                                                                                             // Because the conditional mixes the helper's result
                                                                                                             // with a string, the helper's return type has to be
                                                                                                             // compatible with string.
                                                                                                             Write(Model.Paid > 0 ? belnono.Infrastructure.Helper.CalcPercentDashBoard(Model.Faturamento, Model.Paid) : "0");

#line default
#line hidden
            WriteLiteral("\" class=\"circle-chart\"></div>\r\n                <p class=\"price\"><span>R$ <strong>");
#line 20 "/Views/Account/PerfomanceBelnonoIugu.cshtml"
                                               // Paid is printed from cents beside its chart,
                                               // whatever percentage was written above.
                                               Write(belnono.Infrastructure.MoneyFormatter.CentsToValue(Model.Paid));

#line default
#line hidden
            WriteLiteral("</strong></span> Disponível</p>\r\n            </div>\r\n            <div class=\"chart\">\r\n                <div id=\"circle-2\" data-animation=\"1\" data-animationStep=\"5\" data-percent=\"");
#line 22 "/Views/Account/PerfomanceBelnonoIugu.cshtml"
                                                                                                             // This uses the same guard as the Paid chart. For
                                                                                                             // example, Faturamento 10000 with Waiting 0 writes
                                                                                                             // data-percent="0" without calling the helper.
                                                                                                             Write(Model.Waiting > 0 ? belnono.Infrastructure.Helper.CalcPercentDashBoard(Model.Faturamento, Model.Waiting) : "0");

#line default
#line hidden
            WriteLiteral("\" class=\"circle-chart\"></div>\r\n                <p class=\"price\"><span>R$ <strong>");
#line 23 "/Views/Account/PerfomanceBelnonoIugu.cshtml"
                                               Write(belnono.Infrastructure.MoneyFormatter.CentsToValue(Model.Waiting));

#line default
#line hidden
            // This details link carries no query value, unlike the whospay links on the other
            // dashboard.
            WriteLiteral("</strong></span> Aguardando pagamento</p>\r\n            </div>           \r\n            <a href=\"/account/PerfomanceBelnonoIuguDetails\" class=\"details\">Ver detalhes</a>\r\n        </li>\r\n        \r\n    </ul>\r\n</article>\r\n\r\n\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The framework sets these through RazorInject when the page is activated, before
        /// ExecuteAsync runs.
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
