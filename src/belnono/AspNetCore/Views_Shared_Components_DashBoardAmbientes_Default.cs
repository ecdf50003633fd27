/*
 * Renders the "Ambientes" dashboard card from a DashBoardAmbienteViewModel: four circle charts for
 * the AguardandoBelnono, Andamento, Atrasado and AguardandoInformacao counts, then a link to the
 * admin list. ExecuteAsync alternates fixed markup with model values. Each chart's percentage
 * lands inside its data-percent attribute, and its raw count goes into the strong tag under it.
 * Every percentage comes from Helper.CalcPercentDashBoard with Model.Total as the first argument,
 * so all four charts are scaled against the same total.
 */
#pragma checksum "/Views/Shared/Components/DashBoardAmbientes/Default.cshtml" "{86ef9c34-57aa-4ceb-a2f6-ed93aea211ca}" "d86a74bc9ba57c09087604a5fc672849c5d3d6534ba7a5233b50165ce3791c21"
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
    #line 2 "/Views/Shared/Components/DashBoardAmbientes/Default.cshtml"
    using belnono.Infrastructure;

    #line default
    #line hidden
    #line 3 "/Views/Shared/Components/DashBoardAmbientes/Default.cshtml"
    using belnono.Models.ViewModels;

    #line default
    #line hidden
    /// <summary>
    /// The first hash covers this view's own source and the second covers the shared _ViewImports.
    /// The _ViewImports hash is identical in all five dashboard views here because each imports
    /// that one file.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"d86a74bc9ba57c09087604a5fc672849c5d3d6534ba7a5233b50165ce3791c21", @"/Views/Shared/Components/DashBoardAmbientes/Default.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"5408a9ff11e678d62d049ff634e969a853e114ced33b2d8f423b190c9372d9bb", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared_Components_DashBoardAmbientes_Default : Microsoft.AspNetCore.Mvc.Razor.RazorPage<belnono.Models.ViewModels.DashBoardAmbienteViewModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Output is produced strictly in call order. Each WriteLiteral stops just inside an
        /// attribute or tag, and the next Write fills it, so reordering or removing a call leaves
        /// broken markup. Model is read without a null check, so a null model throws
        /// NullReferenceException at the first Model access. Nothing is awaited, which is why
        /// warning 1998 is disabled around the method.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("<h3>Ambientes</h3>\r\n<div class=\"chart\">\r\n    <div id=\"circle-8\" data-animation=\"1\" data-animationStep=\"5\" data-percent=\"");
            // Write HTML-encodes its argument, unlike WriteLiteral. Whatever the helper returns
            // becomes the text of circle-8's data-percent, and it is not clamped or checked here.
            Write(Helper.CalcPercentDashBoard(Model.Total, Model.AguardandoBelnono));
            WriteLiteral("\" class=\"circle-chart\"></div>\r\n    <p><strong>");
            // The raw count is written as-is beside the chart, so the label shows the absolute
            // number while the circle shows its share of Model.Total.
            Write(Model.AguardandoBelnono);
            WriteLiteral("</strong>Aguardando belnono</p>\r\n</div>\r\n<div class=\"chart\">\r\n    <div id=\"circle-9\" data-animation=\"1\" data-animationStep=\"5\" data-percent=\"");
            Write(Helper.CalcPercentDashBoard(Model.Total, Model.Andamento));
            WriteLiteral("\" class=\"circle-chart\"></div>\r\n    <p><strong>");
            Write(Model.Andamento);
            WriteLiteral("</strong>Em andamento</p>\r\n</div>\r\n<div class=\"chart\">\r\n    <div id=\"circle-10\" data-animation=\"1\" data-animationStep=\"5\" data-percent=\"");
            // Atrasado follows the same pattern. The ids circle-8 through circle-11 differ from
            // one another within this card.
            Write(Helper.CalcPercentDashBoard(Model.Total, Model.Atrasado));
            WriteLiteral("\" class=\"circle-chart\"></div>\r\n    <p><strong>");
            Write(Model.Atrasado);
            WriteLiteral("</strong>Atrasados</p>\r\n</div>\r\n<div class=\"chart\">\r\n    <div id=\"circle-11\" data-animation=\"1\" data-animationStep=\"5\"  data-percent=\"");
            Write(Helper.CalcPercentDashBoard(Model.Total, Model.AguardandoInformacao));
            WriteLiteral("\" class=\"circle-chart\"></div>\r\n    <p><strong>");
            Write(Model.AguardandoInformacao);
            // The details link is a fixed literal path, not built through the Url helper, so a
            // change to the admin route does not reach this href. The accented label text is
            // written unencoded as literal markup.
            WriteLiteral("</strong>Aguardando informação</p>\r\n</div>\r\n<a href=\"/admin/ambiente\" class=\"details\">Ver detalhes</a>\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// These properties are filled when the page is activated, and the private setters keep
        /// code outside the class from replacing them.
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
        /// Html is typed to the page's model type, so model expressions built through it are
        /// checked against DashBoardAmbienteViewModel.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<belnono.Models.ViewModels.DashBoardAmbienteViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
