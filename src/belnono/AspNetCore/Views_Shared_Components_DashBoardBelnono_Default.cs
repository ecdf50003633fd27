/*
 * Renders the "Archies" card from a DashBoardBelnonoViewModel: four circle charts for
 * PendentesDeAprovacao, BelnonoAtivo, BelnonoInativo and Recusados, followed by a link to the
 * admin list. Each chart gets Helper.CalcPercentDashBoard(Model.Total, count) in its data-percent
 * attribute and the count itself in the strong tag below. Unlike the payments cards, no
 * positive-value guard is applied, so zero counts are passed straight to the helper along with
 * Model.Total.
 */
#pragma checksum "/Views/Shared/Components/DashBoardBelnono/Default.cshtml" "{86ef9c34-57aa-4ceb-a2f6-ed93aea211ca}" "bba6f6bab74c8d1b1102069bf4670e6e26428c3b338c003958496bb0303ef9e6"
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
    #line 2 "/Views/Shared/Components/DashBoardBelnono/Default.cshtml"
    using belnono.Infrastructure;

    #line default
    #line hidden
    #line 3 "/Views/Shared/Components/DashBoardBelnono/Default.cshtml"
    using belnono.Models.ViewModels;

    #line default
    #line hidden

    /// <summary>
    /// The first hash belongs to this view's source and the second to the shared _ViewImports. The
    /// _ViewImports hash matches the other dashboard views because they import the same file.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"bba6f6bab74c8d1b1102069bf4670e6e26428c3b338c003958496bb0303ef9e6", @"/Views/Shared/Components/DashBoardBelnono/Default.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"5408a9ff11e678d62d049ff634e969a853e114ced33b2d8f423b190c9372d9bb", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared_Components_DashBoardBelnono_Default : Microsoft.AspNetCore.Mvc.Razor.RazorPage<belnono.Models.ViewModels.DashBoardBelnonoViewModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Each WriteLiteral ends partway through a tag or attribute that the following Write
        /// completes. Inserting or moving a call therefore breaks the HTML. The model is used
        /// without a null check, and the method awaits nothing, which is why warning 1998 is turned
        /// off around it.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("<h3>Archies</h3>\r\n<div class=\"chart\">\r\n    <div id=\"circle-4\" data-animation=\"1\" data-animationStep=\"5\" data-percent=\"");
            // PendentesDeAprovacao and Model.Total go to the helper unchanged, including when
            // either is zero. Its result is HTML-encoded by Write and becomes circle-4's
            // data-percent.
            Write(Helper.CalcPercentDashBoard(Model.Total, Model.PendentesDeAprovacao));
            WriteLiteral("\" class=\"circle-chart\"></div>\r\n    <p><strong>");
            Write(Model.PendentesDeAprovacao);
            WriteLiteral("</strong>Pendentes de aprovação</p>\r\n</div>\r\n<div class=\"chart\">\r\n    <div id=\"circle-5\" data-animation=\"1\" data-animationStep=\"5\" data-percent=\"");
            // The active count uses the same Model.Total denominator, so the four charts are
            // shares of one shared total.
            Write(Helper.CalcPercentDashBoard(Model.Total, Model.BelnonoAtivo));
            WriteLiteral("\" class=\"circle-chart\"></div>\r\n    <p><strong>");
            Write(Model.BelnonoAtivo);
            WriteLiteral("</strong>Archies ativos</p>\r\n</div>\r\n<div class=\"chart\">\r\n    <div id=\"circle-6\" data-animation=\"1\" data-animationStep=\"5\" data-percent=\"");
            // Inactive charts follow the same pattern on circle-6. The ids circle-4 to circle-7 do
            // not repeat within this card.
            Write(Helper.CalcPercentDashBoard(Model.Total, Model.BelnonoInativo));
            WriteLiteral("\" class=\"circle-chart\"></div>\r\n    <p><strong>");
            Write(Model.BelnonoInativo);
            WriteLiteral("</strong>Inativos</p>\r\n</div>\r\n<div class=\"chart\">\r\n    <div id=\"circle-7\" data-animation=\"1\" data-animationStep=\"5\" data-percent=\"");
            // The Recusados chart is the last of the four, scaled the same way.
            Write(Helper.CalcPercentDashBoard(Model.Total, Model.Recusados));
            WriteLiteral("\" class=\"circle-chart\"></div>\r\n    <p><strong>");
            Write(Model.Recusados);
            // The details link is a fixed literal path, not produced by the Url helper, so
            // renaming the admin route does not update it.
            WriteLiteral("</strong>Recusados</p>\r\n</div>\r\n<a href=\"/admin/belnono\" class=\"details\">Ver detalhes</a>\r\n\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The framework fills this property on activation, and the private setter prevents
        /// reassignment from outside the class.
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
        /// Html carries the DashBoardBelnonoViewModel type, so model expressions built through it
        /// are typed to that model.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<belnono.Models.ViewModels.DashBoardBelnonoViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
