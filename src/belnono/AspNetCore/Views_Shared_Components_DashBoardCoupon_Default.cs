/*
 * Renders the coupon dashboard card as an HTML list item: a heading, two circle charts each
 * followed by a count from the model, and a link to the coupon admin page. ExecuteAsync writes the
 * fixed markup and the two model values, in order, straight into the page output. The framework
 * fills the injected helper properties before the page runs.
 */
#pragma checksum "D:\Documents\GitHub\belnono\Views\Shared\Components\DashBoardCoupon\Default.cshtml" "SHA256" "0d1bbc418f5eb620b56b09a6449a5e4701d168a9e940f3839d3be076a41b5985"
namespace AspNetCore
{
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using Microsoft.AspNetCore.Html;
    using belnono.Models;
    using belnono.Models.ViewModels;
    #line hidden
    /// <summary>
    /// Each attribute pairs a view source path with the SHA256 hash of its contents. This lets the
    /// Razor runtime tell whether this class still matches the Default.cshtml and
    /// _ViewImports.cshtml files it was built from.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"0d1bbc418f5eb620b56b09a6449a5e4701d168a9e940f3839d3be076a41b5985", @"/Views/Shared/Components/DashBoardCoupon/Default.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"5408a9ff11e678d62d049ff634e969a853e114ced33b2d8f423b190c9372d9bb", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared_Components_DashBoardCoupon_Default : Microsoft.AspNetCore.Mvc.Razor.RazorPage<belnono.Models.ViewModels.DashBoardCouponViewModel>
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n<li class=\"vouchers\">\r\n    <h3>Controle de Cupons</h3>\r\n    <div class=\"chart\">\r\n        <div id=\"circle-12\" data-animation=\"1\" data-animationStep=\"5\" data-percent=\"80\" class=\"circle-chart\"></div>\r\n        <p><strong>");
#line 5 "D:\Documents\GitHub\belnono\Views\Shared\Components\DashBoardCoupon\Default.cshtml"
             // Write HTML-encodes the value before placing it inside the strong tag, so any markup
             // characters in the count appear as plain text.
             Write(Model.UsedCoupons);

#line default
#line hidden
            WriteLiteral("</strong>Cupons utilizados</p>\r\n    </div>\r\n    <div class=\"chart\">\r\n        <div id=\"circle-13\" data-animation=\"1\" data-animationStep=\"5\" data-percent=\"70\" class=\"circle-chart\"></div>\r\n        <p><strong>");
#line 8 "D:\Documents\GitHub\belnono\Views\Shared\Components\DashBoardCoupon\Default.cshtml"
             Write(Model.UsedKeys);

#line default
#line hidden
            WriteLiteral("</strong>Chaves utilizadas</p>\r\n    </div>\r\n    <a href=\"/admin/coupon\" class=\"details\">Ver detalhes</a>\r\n</li>\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The framework sets RazorInject properties when it activates the page, and the private
        /// setters stop other code from replacing them.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<belnono.Models.ViewModels.DashBoardCouponViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
