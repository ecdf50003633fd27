/*
 * Renders three circle charts from a DashBoardBelnonoPayments model, for the Available, Waiting
 * and Transfered amounts, each shown under its chart as an "R$" value. A chart's percentage is
 * Helper.CalcPercentDashBoard of its amount over Model.Total(), but only when that amount is
 * positive; otherwise the literal "0" is written. Unlike the count cards, this one writes no
 * heading and no details link. The ExecuteAsync body is the same, call for call, as in the
 * ByPagarme class, so both produce identical markup for the same model.
 */
#pragma checksum "/Views/Shared/Components/DashBoardBelnonoPaymentsByBelnono/Default.cshtml" "{86ef9c34-57aa-4ceb-a2f6-ed93aea211ca}" "20a77bf038055c4fe3f8a864ff6c28c885548acca155d5bfa46984145b87a3f3"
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
    #line 2 "/Views/Shared/Components/DashBoardBelnonoPaymentsByBelnono/Default.cshtml"
    using belnono.Infrastructure;

    #line default
    #line hidden

    /// <summary>
    /// Both hashes must match the current source files. This hash equals the one in the
    /// DashBoardBelnonoPaymentsByPagarme view, so the two .cshtml files have identical contents,
    /// and editing one makes them differ.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"20a77bf038055c4fe3f8a864ff6c28c885548acca155d5bfa46984145b87a3f3", @"/Views/Shared/Components/DashBoardBelnonoPaymentsByBelnono/Default.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"5408a9ff11e678d62d049ff634e969a853e114ced33b2d8f423b190c9372d9bb", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared_Components_DashBoardBelnonoPaymentsByBelnono_Default : Microsoft.AspNetCore.Mvc.Razor.RazorPage<belnono.Models.ViewModels.DashBoardBelnonoPayments>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Total() is a method call, not a property read. It can run up to three times per render,
        /// once for each positive amount, and no result is cached between the charts. Writes must
        /// stay in this order because each value completes the attribute or tag opened by the
        /// literal before it.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("<div class=\"chart\">\r\n    <div id=\"circle-1\" data-animation=\"1\" data-animationStep=\"5\" data-percent=\"");
            // The > 0 guard keeps zero and negative amounts away from the helper. For example,
            // Available = 0 writes data-percent="0" and never calls Total(). Available = 250 with
            // Total() = 1000 passes both to CalcPercentDashBoard.
            Write(Model.Available > 0 ? Helper.CalcPercentDashBoard(Model.Total(), Model.Available) : "0");
            WriteLiteral("\" class=\"circle-chart\"></div>\r\n    <p class=\"price\"><span>R$ <strong>");
            // The "R$ " prefix and the opening strong tag come from the literal above, so the
            // currency sign is not taken from MoneyFormatter.CentsToValue's result.
            Write(MoneyFormatter.CentsToValue(Model.Available));
            WriteLiteral("</strong></span> Disponível</p>\r\n</div>\r\n<div class=\"chart\">\r\n    <div id=\"circle-2\" data-animation=\"1\" data-animationStep=\"5\" data-percent=\"");
            Write(Model.Waiting > 0 ? Helper.CalcPercentDashBoard(Model.Total(), Model.Waiting) : "0");
            WriteLiteral("\" class=\"circle-chart\"></div>\r\n    <p class=\"price\"><span>R$ <strong>");
            Write(MoneyFormatter.CentsToValue(Model.Waiting));
            WriteLiteral("</strong></span> Aguardando pagamento</p>\r\n</div>\r\n<div class=\"chart\">\r\n    <div id=\"circle-3\" data-animation=\"1\" data-animationStep=\"5\" data-percent=\"");
            // Transfered uses the same guard. With Transfered = 0 this chart's percentage is "0",
            // while the label below still shows CentsToValue(0).
            Write(Model.Transfered > 0 ? Helper.CalcPercentDashBoard(Model.Total(), Model.Transfered) : "0");
            WriteLiteral("\" class=\"circle-chart\"></div>\r\n    <p class=\"price\"><span>R$ <strong>");
            Write(MoneyFormatter.CentsToValue(Model.Transfered));
            // The card closes after the third chart with a blank line and no link.
            WriteLiteral("</strong></span> Recebido</p>\r\n</div>\r\n\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// This property is filled on activation, and the private setter stops code outside the
        /// class from reassigning it.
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
        /// Html is typed to DashBoardBelnonoPayments, the same model the page renders.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<belnono.Models.ViewModels.DashBoardBelnonoPayments> Html { get; private set; }
    }
}
#pragma warning restore 1591
