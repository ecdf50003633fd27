/*
 * Renders one page of financial entries as an HTML results block for
 * PaginationViewModel<IEnumerable<DrePowerBICreateViewModel>>. ExecuteAsync writes the output
 * strictly in sequence: a result count, then a table header, then one row per entry in Model.Data,
 * then the "Pagination" view component. Fixed markup goes out through WriteLiteral unchanged, and
 * model values go through Write, which HTML-encodes them. The paging fields on the model pass
 * through untouched to the Pagination component.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#line 1 "C:\repos\belnono.system\belnono\Views\Admin\Finance\_ListDrePartialView.cshtml"
using belnono.Infrastructure;

#line default
#line hidden
#line 1 "C:\repos\belnono.system\belnono\Views\_ViewImports.cshtml"
using System;

#line default
#line hidden
#line 2 "C:\repos\belnono.system\belnono\Views\_ViewImports.cshtml"
using System.Collections.Generic;

#line default
#line hidden
#line 3 "C:\repos\belnono.system\belnono\Views\_ViewImports.cshtml"

#line default
#line hidden
#line 4 "C:\repos\belnono.system\belnono\Views\_ViewImports.cshtml"
using System.Threading.Tasks;

#line default
#line hidden
#line 5 "C:\repos\belnono.system\belnono\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc;

#line default
#line hidden
#line 6 "C:\repos\belnono.system\belnono\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.Rendering;

#line default
#line hidden
#line 7 "C:\repos\belnono.system\belnono\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.ViewFeatures;

#line default
#line hidden
#line 2 "C:\repos\belnono.system\belnono\Views\Admin\Finance\_ListDrePartialView.cshtml"
using belnono.Models.ViewModels;

#line default
#line hidden
#line 8 "C:\repos\belnono.system\belnono\Views\_ViewImports.cshtml"
using belnono;

#line default
#line hidden
    /// <summary>
    /// Ties each view path to a SHA256 checksum of that file's contents, so the Razor hosting layer
    /// can match this class to the files it was built from.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"3ff3c0b5eb14ac8abd518a6f5d1262ccca592d04884f911b6072ab8b66cc59bf", @"/Views/Admin/Finance/_ListDrePartialView.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"5408a9ff11e678d62d049ff634e969a853e114ced33b2d8f423b190c9372d9bb", @"/Views/_ViewImports.cshtml")]
    public class Views_Admin_Finance__ListDrePartialView : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<PaginationViewModel<IEnumerable<Belnono.Application.ViewModels.DrePowerBICreateViewModel>>>
    {
        #pragma warning disable 1998
        /// <summary>
        /// The markup is split across many WriteLiteral calls, so moving any single call breaks tag
        /// nesting. Model and Model.Data must be non-null, because both are dereferenced without a
        /// check.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("<p class=\"result\"><strong>");
#line 8 "C:\repos\belnono.system\belnono\Views\Admin\Finance\_ListDrePartialView.cshtml"
                    // Total goes in the count line as given, so it need not equal the number of
                    // rows on this page.
                    Write(Model.Total);

#line default
#line hidden
            // This header has ten columns, and each row written in the loop emits exactly ten
            // cells in the same order. Adding or reordering a column means changing both places.
            WriteLiteral(@"</strong> resultados</p>
<table>
    <thead>

        <tr>
            <th>Data</th>
            <th>Movimentação</th>
            <th>Natureza</th>
            <th>Centro de custo</th>
            <th>Belnono</th>
            <th>Descrição</th>
            <th>Valor</th>
            <th>Meio</th>
            <th>Conta</th>
            <th>Delete</th>
        </tr>
    </thead>
    <tbody>
");
#line 29 "C:\repos\belnono.system\belnono\Views\Admin\Finance\_ListDrePartialView.cshtml"
         // An empty Data sequence still produces the header and an empty tbody, followed by the
         // pagination component.
         foreach (var item in Model.Data)
        {

#line default
#line hidden
            // The row literals carry their own line breaks and indentation. Each data-title
            // attribute repeats the matching header text.
            WriteLiteral("            <tr>\r\n                <td data-title=\"Data\">");
#line 32 "C:\repos\belnono.system\belnono\Views\Admin\Finance\_ListDrePartialView.cshtml"
                                  Write(item.DataDeOcorrencia);

#line default
#line hidden
            WriteLiteral("</td>\r\n                <td data-title=\"Movimentação\">");
#line 33 "C:\repos\belnono.system\belnono\Views\Admin\Finance\_ListDrePartialView.cshtml"
                                          Write(item.Movimentacao);

#line default
#line hidden
            WriteLiteral("</td>\r\n                <td data-title=\"Natureza\">");
#line 34 "C:\repos\belnono.system\belnono\Views\Admin\Finance\_ListDrePartialView.cshtml"
                                     Write(item.Natureza);

#line default
#line hidden
            WriteLiteral("</td>\r\n                <td data-title=\"Centro de custo\">");
#line 35 "C:\repos\belnono.system\belnono\Views\Admin\Finance\_ListDrePartialView.cshtml"
                                            Write(item.CentroDeCusto);

#line default
#line hidden
            WriteLiteral("</td>\r\n                <td data-title=\"Belnono\">");
#line 36 "C:\repos\belnono.system\belnono\Views\Admin\Finance\_ListDrePartialView.cshtml"
                                  Write(item.NomeBelnono);

#line default
#line hidden
            WriteLiteral("</td>\r\n                <td data-title=\"Descrição\">");
#line 37 "C:\repos\belnono.system\belnono\Views\Admin\Finance\_ListDrePartialView.cshtml"
                                     Write(item.Descricao);

#line default
#line hidden
            WriteLiteral("</td>\r\n                <td data-title=\"Valor\">");
#line 38 "C:\repos\belnono.system\belnono\Views\Admin\Finance\_ListDrePartialView.cshtml"
                                  // Valor is not written raw. The cell shows whatever
                                  // MoneyFormatter.CentsToValue returns for it, encoded like the
                                  // other cells.
                                  Write(MoneyFormatter.CentsToValue(item.Valor));

#line default
#line hidden
            WriteLiteral("</td>\r\n                <td data-title=\"Meio\">");
#line 39 "C:\repos\belnono.system\belnono\Views\Admin\Finance\_ListDrePartialView.cshtml"
                                Write(item.Meio);

#line default
#line hidden
            WriteLiteral("</td>\r\n                <td data-title=\"Conta\">");
#line 40 "C:\repos\belnono.system\belnono\Views\Admin\Finance\_ListDrePartialView.cshtml"
                                 Write(item.Conta);

#line default
#line hidden
            WriteLiteral("</td>\r\n                <td data-title=\"Delete\"><a data-id=\"");
#line 41 "C:\repos\belnono.system\belnono\Views\Admin\Finance\_ListDrePartialView.cshtml"
                                                 // The entry's Id is encoded into the quoted data-id
                                                 // attribute. This attribute is the only link between
                                                 // the row's "X" anchor and its entry, because the
                                                 // anchor has no href.
                                                 Write(item.Id);

#line default
#line hidden
            // This literal closes the data-id quote, the anchor, the cell and the row. Together
            // with the previous literal it must keep the attribute well-formed.
            WriteLiteral("\" class=\"delete\">X</a></td>\r\n            </tr>\r\n");
#line 43 "C:\repos\belnono.system\belnono\Views\Admin\Finance\_ListDrePartialView.cshtml"

        }

#line default
#line hidden
            WriteLiteral("\r\n    </tbody>\r\n</table>\r\n");
#line 47 "C:\repos\belnono.system\belnono\Views\Admin\Finance\_ListDrePartialView.cshtml"
// A new non-generic PaginationViewModel receives only CurrentPage, TotalPerPage, TotalPages and
// PaginationFuncitionJs. Total and Data are not passed on. The component's result is awaited and
// written in place after the table, so the pager always follows the rows.
Write(await Component.InvokeAsync("Pagination", new PaginationViewModel
{
    CurrentPage = Model.CurrentPage,
    TotalPerPage = Model.TotalPerPage,
    TotalPages = Model.TotalPages,
    PaginationFuncitionJs = Model.PaginationFuncitionJs
}));

#line default
#line hidden
            WriteLiteral("\r\n\r\n");
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        /// <summary>
        /// Supplies the view component helper that runs the "Pagination" component after the table.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// This helper is typed to the same model as the page, so expressions built through it
        /// resolve against the paginated entry list.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<PaginationViewModel<IEnumerable<Belnono.Application.ViewModels.DrePowerBICreateViewModel>>> Html { get; private set; }
    }
}
#pragma warning restore 1591
