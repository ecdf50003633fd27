/*
 * Renders the "Clientes" card from a DashBoardClientViewModel: three circle charts for Lead,
 * Ativos and Andamento, then a link to the client admin list. Each chart's data-percent is
 * Helper.CalcPercentDashBoard(Model.Total, count), with the raw count written in the strong tag
 * under it. Every chart shares Model.Total as its denominator, and no count is screened before
 * reaching the helper.
 */
#pragma checksum "/Views/Shared/Components/DashBoardClient/Default.cshtml" "{86ef9c34-57aa-4ceb-a2f6-ed93aea211ca}" "b27eb3b028e1d13452d0e9257be7dafe156bda493cfd8c363548e8d408ccee53"
namespace AspNetCore
{
    #line hidden
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    #line 1 "/Views/_ViewImports.cshtml"
    using System.Security.Claims;

    #line default
    #line hidden
    #line 2 "/Views/_ViewImports.cshtml"
    using Microsoft.AspNetCore.Identity;

    #line default
    #line hidden
    #line 3 "/Views/_ViewImports.cshtml"
    using Microsoft.EntityFrameworkCore;

    #line default
    #line hidden
#line 6 "/Views/_ViewImports.cshtml"
    using belnono.Models.ViewModels;

#line default
#line hidden
    #line 7 "/Views/_ViewImports.cshtml"
    using Newtonsoft.Json;

    #line default
    #line hidden
    #line 2 "/Views/Shared/Components/DashBoardClient/Default.cshtml"
    using belnono.Infrastructure;

    #line default
    #line hidden
    #line 3 "/Views/Shared/Components/DashBoardClient/Default.cshtml"
    using belnono.Models.ViewModels;

    #line default
    #line hidden

    /// <summary>
    /// The view's own hash comes first, then the _ViewImports hash, which is the same value as in
    /// the other dashboard views.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"b27eb3b028e1d13452d0e9257be7dafe156bda493cfd8c363548e8d408ccee53", @"/Views/Shared/Components/DashBoardClient/Default.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"5408a9ff11e678d62d049ff634e969a853e114ced33b2d8f423b190c9372d9bb", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared_Components_DashBoardClient_Default : Microsoft.AspNetCore.Mvc.Razor.RazorPage<belnono.Models.ViewModels.DashBoardClientViewModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Markup and values are written in strict sequence, each Write closing the attribute or
        /// tag the previous literal opened. A null Model fails at the first Model access. The 1998
        /// suppression exists because nothing is awaited.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("<h3>Clientes</h3>\r\n<div class=\"chart\">\r\n    <div id=\"circle-1\" data-animation=\"1\" data-animationStep=\"5\" data-percent=\"");
            // Lead and Model.Total are passed unchanged, so a zero Total reaches the helper as-is.
            // The encoded result fills circle-1's data-percent.
            Write(Helper.CalcPercentDashBoard(Model.Total, Model.Lead));
            WriteLiteral("\" class=\"circle-chart\"></div>\r\n    <p><strong>");
            Write(Model.Lead);
            WriteLiteral("</strong>Leads</p>\r\n</div>\r\n<div class=\"chart\">\r\n    <div id=\"circle-2\" data-animation=\"1\" data-animationStep=\"5\" data-percent=\"");
            // The active-client chart reuses the same total, so the three charts show shares of
            // one number.
            Write(Helper.CalcPercentDashBoard(Model.Total, Model.Ativos));
            WriteLiteral("\" class=\"circle-chart\"></div>\r\n    <p><strong>");
            Write(Model.Ativos);
            WriteLiteral("</strong>Clientes ativos</p>\r\n</div>\r\n<div class=\"chart\">\r\n    <div id=\"circle-3\" data-animation=\"1\" data-animationStep=\"5\" data-percent=\"");
            // Andamento is scaled the same way on circle-3.
            Write(Helper.CalcPercentDashBoard(Model.Total, Model.Andamento));
            WriteLiteral("\" class=\"circle-chart\"></div>\r\n    <p><strong>");
            Write(Model.Andamento);
            // The final literal ends right after the link with no trailing line break, and the
            // href is a fixed path rather than one built by the Url helper.
            WriteLiteral("</strong>Clientes em andamento</p>\r\n</div>\r\n<a href=\"/admin/client\" class=\"details\">Ver detalhes</a>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Filled during activation; the private setter stops outside code from reassigning it.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// Html is typed to DashBoardClientViewModel, matching the page's model.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<belnono.Models.ViewModels.DashBoardClientViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
