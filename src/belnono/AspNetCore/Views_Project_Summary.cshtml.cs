/*
 * Writes the HTML summary page of a finished Briefing, shown either to the client or, when
 * ViewData["is_belnono"] is true, to the designer. ExecuteAsync streams fixed markup and encoded
 * model values in page order. It always lists the style panel, and for products whose Type is not
 * PLUS it adds the floor plan, the decoration proposal and the shopping list. Each delivery shows
 * one entry of its collection: an iframe when the URL ends in "pdf", an image otherwise. Dates
 * come from status timestamps. The body then renders a chat partial and registers a "scripts"
 * section, and "_Layout" wraps the result.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line 1 "C:\Users\devuser\Documents\CÓdigo\belnono-api\Views\_ViewImports.cshtml"
    using belnono

    #line default
    #line hidden
    ;
    #line 2 "C:\Users\devuser\Documents\CÓdigo\belnono-api\Views\_ViewImports.cshtml"
    using Microsoft.AspNetCore.Builder

    #line default
    #line hidden
    ;
    #line 3 "C:\Users\devuser\Documents\CÓdigo\belnono-api\Views\_ViewImports.cshtml"
    using Microsoft.AspNetCore.Hosting

    #line default
    #line hidden
    ;
    #line 4 "C:\Users\devuser\Documents\CÓdigo\belnono-api\Views\_ViewImports.cshtml"
    using Microsoft.AspNetCore.Http

    #line default
    #line hidden
    ;
    #line 8 "C:\Users\devuser\Documents\CÓdigo\belnono-api\Views\_ViewImports.cshtml"
    using Microsoft.AspNetCore.Identity

    #line default
    #line hidden
    ;
    #line 9 "C:\Users\devuser\Documents\CÓdigo\belnono-api\Views\_ViewImports.cshtml"
    using belnono.Infrastructure

    #line default
    #line hidden
    ;
    #line 10 "C:\Users\devuser\Documents\CÓdigo\belnono-api\Views\_ViewImports.cshtml"
    using Belnono.Domain.Models

    #line default
    #line hidden
    ;
    #line 11 "C:\Users\devuser\Documents\CÓdigo\belnono-api\Views\_ViewImports.cshtml"
    using Microsoft.EntityFrameworkCore

    #line default
    #line hidden
    ;
    #line 12 "C:\Users\devuser\Documents\CÓdigo\belnono-api\Views\_ViewImports.cshtml"
    using Microsoft.AspNetCore.Http

    #line default
    #line hidden
    ;
    #line 13 "C:\Users\devuser\Documents\CÓdigo\belnono-api\Views\_ViewImports.cshtml"
    using System.Security.Claims

    #line default
    #line hidden
    ;
    #line 14 "C:\Users\devuser\Documents\CÓdigo\belnono-api\Views\_ViewImports.cshtml"
    using belnono.Models.ViewModels

    #line default
    #line hidden
    ;
    #line 17 "C:\Users\devuser\Documents\CÓdigo\belnono-api\Views\_ViewImports.cshtml"
    using Microsoft.AspNetCore.Razor

    #line default
    #line hidden
    ;
    #line 18 "C:\Users\devuser\Documents\CÓdigo\belnono-api\Views\_ViewImports.cshtml"
    using Microsoft.AspNetCore.Mvc.TagHelpers

    #line default
    #line hidden
    ;
    #line 19 "C:\Users\devuser\Documents\CÓdigo\belnono-api\Views\_ViewImports.cshtml"
    using Microsoft.AspNetCore.Mvc.Razor

    #line default
    #line hidden
    ;
    #line 20 "C:\Users\devuser\Documents\CÓdigo\belnono-api\Views\_ViewImports.cshtml"
    using Microsoft.AspNetCore.Mvc.ViewFeatures

    #line default
    #line hidden
    ;
    using System.Threading.Tasks;
    using System;
    using System.Linq;
    using Microsoft.AspNetCore.Mvc.Rendering;
    #line 23 "C:\Users\devuser\Documents\CÓdigo\belnono-api\Views\_ViewImports.cshtml"
    using Microsoft.AspNetCore.Mvc.ViewComponents

    #line default
    #line hidden
    ;
    #line 24 "C:\Users\devuser\Documents\CÓdigo\belnono-api\Views\_ViewImports.cshtml"
    using Microsoft.AspNetCore.Mvc;

    #line default
    #line hidden
    /// <summary>
    /// Both attributes record a SHA256 digest together with the view path it belongs to: one for
    /// this page and one for the shared imports file.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"e3a35a9ee5eb2da2ca055c3f4137b3ce49b97f44aebe2da5e682e3ddc04b546d", @"/Views/Project/Summary.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"5408a9ff11e678d62d049ff634e969a853e114ced33b2d8f423b190c9372d9bb", @"/Views/_ViewImports.cshtml")]
    public class Views_Project_Summary : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<global::Belnono.Domain.Models.Briefing>
    {
        #region Helpers
        #pragma warning disable 1998
        /// <summary>
        /// Renders the summary of a finished briefing. It reads Order.Client, Order.Product,
        /// BriefingBelnono.Belnono.BelnonoUser, Room and the delivery collections directly, so these
        /// must be loaded before the view runs. A null one throws NullReferenceException partway
        /// through the page.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // ViewBag shares this request's ViewData, and the layout renders after this body, so
            // BodyClass is already set by the time the layout can read it.
            ViewBag.BodyClass = "resumo-belnono";
            // Setting Layout makes this page's output the body of "_Layout", and the sections
            // registered below are handed to that layout; a null Layout would send the page out
            // without one.
            Layout = "_Layout";
            // WriteLiteral sends its text unchanged, while Write HTML-encodes a value, so markup
            // inside names or URLs from the model reaches the browser escaped.
            WriteLiteral("<section id=\"content\">\r\n    <div class=\"container\">\r\n        <article class=\"resumo\">\r\n            <div class=\"details\">\r\n                <header>\r\n                    <h2>");
            Write(Model.GetName());
            WriteLiteral("</h2><span class=\"done\">Finalizado</span>\r\n                    <p>Entrega final da proposta: <strong>");
            // The DONE status on the briefing supplies the final delivery date. FindStatusByName's
            // result is dereferenced at once, so the briefing must already have a DONE status when
            // this page runs.
            Write(TimeFormatter.AsDate(Model.FindStatusByName(BriefingStatus.DONE).Timestamp));
            WriteLiteral("</strong></p>\r\n                    <p>\r\n");
            // Unboxing with (bool) requires the controller to put a bool under "is_belnono". A
            // missing key gives null, and the cast then throws NullReferenceException. The
            // designer sees the client's name, and the client sees the designer's name.
            if ((bool)ViewData["is_belnono"])
            {
                WriteLiteral("<span>Cliente: </span><strong>");
                Write(Model.Order.Client.BelnonoUser.Name);
                WriteLiteral("</strong>");
            }
            else
            {
                WriteLiteral("<span>Belnono: </span><strong>");
                Write(Model.BriefingBelnono.Belnono.BelnonoUser.Name);
                WriteLiteral("</strong>");
            }
            WriteLiteral("                    </p>\r\n");
            // is_belnono is unboxed again here under the same rule as above, and the survey link
            // appears only for the client side.
            if (!(bool)ViewData["is_belnono"])
            {
                // Both branches link to the same /evaluation?id= address. A non-null
                // EvaluationAnwsers only changes the label to say the survey was already answered.
                if (Model.EvaluationAnwsers != null)
                {
                    WriteLiteral("                            <a");
                    // The last argument, 2, is the number of WriteAttributeValue calls before
                    // EndWriteAttribute. A part whose final flag is true is written raw, and one
                    // whose flag is false (Model.ID) is encoded; for example, an ID of 42 gives
                    // href="/evaluation?id=42".
                    BeginWriteAttribute("href", " href=\"", 1092, "\"", 1123, 2);
                    WriteAttributeValue("", 1099, "/evaluation?id=", 1099, 15, true);
                    WriteAttributeValue("", 1114, Model.ID, 1114, 9, false);
                    EndWriteAttribute();
                    WriteLiteral(">[Pesquisa de satistação respondida]</a>\r\n");
                }
                else
                {
                    WriteLiteral("                            <a");
                    BeginWriteAttribute("href", " href=\"", 1280, "\"", 1311, 2);
                    WriteAttributeValue("", 1287, "/evaluation?id=", 1287, 15, true);
                    WriteAttributeValue("", 1302, Model.ID, 1302, 9, false);
                    EndWriteAttribute();
                    WriteLiteral(">[Clique aqui para responder nossa pesquisa de satistação]</a>\r\n");
                }
            }
            WriteLiteral("                </header>\r\n                <div class=\"proposals\">\r\n                    <h3>Resumo do ambiente</h3>\r\n                    <p>Confira as entregas finais da sua transformação de ambiente.</p>\r\n                    <ul>\r\n                        <li>\r\n                            <a href=\"#\" class=\"proposal\">Painel de Estilo - ");
            // The style panel heading shows the STYLEPANEL status date. Throughout the list, each
            // heading shows its own status time, while "Entregue em" shows the time of a different
            // status.
            Write(TimeFormatter.AsDate(Model.FindStatusByName(BriefingStatus.STYLEPANEL).Timestamp));
            WriteLiteral("</a>\r\n                            <div class=\"detail\">\r\n                                <p>Entregue em: <strong>");
            // For a PLUS product, the style panel's delivery date is the DONE timestamp; for any
            // other type it is the FLOORPLAN timestamp. For example, a PLUS briefing shows the
            // same date here as in the header.
            Write(TimeFormatter.AsDate(Model.FindStatusByName(Model.Order.Product.Type == global::Belnono.Domain.Models.TypeProductEnum.PLUS ? BriefingStatus.DONE : BriefingStatus.FLOORPLAN).Timestamp));
            WriteLiteral("</strong></p>\r\n                                <div class=\"photo\">\r\n\r\n");
            // The file type is judged by the last three characters of the URL, lowercased.
            // "panel.PDF" gives "pdf" and gets an iframe, "panel.jpeg" gives "peg" and gets an
            // img, and "a.pdf?v=1" gives "v=1" and gets an img. An empty StylePanelDeliveries
            // makes Last() throw InvalidOperationException, and a URL shorter than three
            // characters makes Substring throw ArgumentOutOfRangeException.
            if (Model.StylePanelDeliveries.Last().ImageUrl.Substring(Model.StylePanelDeliveries.Last().ImageUrl.Length - 3, 3).ToLower() == "pdf")
            {
                // Last() takes the final element in the collection's own order, with no sort. The
                // shopping list further down sorts ProposalDeliveries by Timestamp first.
                WriteLiteral("                                        <iframe");
                BeginWriteAttribute("src", " src=\"", 2461, "\"", 2512, 1);
                // The URL is written encoded into src, because its final flag is false.
                WriteAttributeValue("", 2467, Model.StylePanelDeliveries.Last().ImageUrl, 2467, 45, false);
                EndWriteAttribute();
                // After the iframe comes a link to the same URL with target _blank, so the PDF can
                // also be opened in a new tab.
                WriteLiteral(" style=\"width:100%\" height=\"500px\"></iframe>\r\n                                        <div style=\"text-align:center\">\r\n                                            <a");
                BeginWriteAttribute("href", " href=\"", 2678, "\"", 2730, 1);
                WriteAttributeValue("", 2685, Model.StylePanelDeliveries.Last().ImageUrl, 2685, 45, false);
                EndWriteAttribute();
                WriteLiteral(" target=\"_blank\"><h4>Clique aqui para abrir em uma nova aba</h4></a>\r\n                                        </div>\r\n");
            }
            else
            {
                WriteLiteral("                                        <img");
                BeginWriteAttribute("src", " src=\"", 3013, "\"", 3064, 1);
                WriteAttributeValue("", 3019, Model.StylePanelDeliveries.Last().ImageUrl, 3019, 45, false);
                EndWriteAttribute();
                WriteLiteral(">\r\n");
            }
            WriteLiteral("\r\n\r\n                                </div>\r\n");
            // The author block, with the avatar, room name, designer name and a print button, is
            // written only for the client side.
            if (!(bool)ViewData["is_belnono"])
            {
                WriteLiteral("                                    <div class=\"author\">\r\n                                        <div class=\"photo\">\r\n");
                // A null or empty AvatarUrl falls back to the fixed placeholder image; otherwise
                // the stored URL is written encoded into src.
                if (string.IsNullOrEmpty(Model.BriefingBelnono.Belnono.AvatarUrl))
                {
                    WriteLiteral("<img src=\"/assets/img/profile-noPhoto.jpg\" class=\"full\">");
                }
                else
                {
                    WriteLiteral("<img");
                    BeginWriteAttribute("src", " src=\"", 3687, "\"", 3731, 1);
                    WriteAttributeValue("", 3693, Model.BriefingBelnono.Belnono.AvatarUrl, 3693, 38, false);
                    EndWriteAttribute();
                    WriteLiteral(" class=\"full\">");
                }
                WriteLiteral("                                        </div>\r\n                                        <div class=\"text\">\r\n                                            <p>");
                // Model.Room must also be loaded, since its Name labels the author block.
                Write(Model.Room.Name);
                WriteLiteral("<br>Painel de Estilo<br>Feito por ");
                Write(Model.BriefingBelnono.Belnono.BelnonoUser.Name);
                WriteLiteral("</p>\r\n                                        </div>\r\n                                    </div>\r\n                                    <div class=\"field\"> <a href=\"#\" class=\"button print\">Imprimir</a></div>");
            }
            WriteLiteral("                            </div>\r\n                        </li>\r\n");
            // Product type decides how long the list is. PLUS ends it after the style panel, while
            // every other type adds three more items, each of which needs its own delivery
            // collection and statuses.
            if (Model.Order.Product.Type != global::Belnono.Domain.Models.TypeProductEnum.PLUS)
            {
                WriteLiteral("                        <li>\r\n                            <a href=\"#\" class=\"proposal\">Planta do Belnono - ");
                // The floor plan heading uses FLOORPLAN and its delivery date uses PROPOSAL, so a
                // non-PLUS briefing must have both statuses.
                Write(TimeFormatter.AsDate(Model.FindStatusByName(BriefingStatus.FLOORPLAN).Timestamp));
                WriteLiteral("</a>\r\n                            <div class=\"detail\">\r\n                                <p>Entregue em: <strong>");
                Write(TimeFormatter.AsDate(Model.FindStatusByName(BriefingStatus.PROPOSAL).Timestamp));
                WriteLiteral("</strong></p>\r\n                                <div class=\"photo\">\r\n\r\n");
                // This is the same three-character test as for the style panel, applied to the
                // last BelnonoFloorplanDeliveries entry; an empty collection makes Last() throw.
                if (Model.BelnonoFloorplanDeliveries.Last().ImageUrl.Substring(Model.BelnonoFloorplanDeliveries.Last().ImageUrl.Length - 3, 3).ToLower() == "pdf")
                {
                    WriteLiteral("                                        <iframe");
                    BeginWriteAttribute("src", " src=\"", 5070, "\"", 5126, 1);
                    WriteAttributeValue("", 5076, Model.BelnonoFloorplanDeliveries.Last().ImageUrl, 5076, 50, false);
                    EndWriteAttribute();
                    WriteLiteral(" style=\"width:100%\" height=\"500px\"></iframe>\r\n                                        <div style=\"text-align:center\">\r\n                                            <a");
                    BeginWriteAttribute("href", " href=\"", 5292, "\"", 5349, 1);
                    WriteAttributeValue("", 5299, Model.BelnonoFloorplanDeliveries.Last().ImageUrl, 5299, 50, false);
                    EndWriteAttribute();
                    WriteLiteral(" target=\"_blank\"><h4>Clique aqui para abrir em uma nova aba</h4></a>\r\n                                        </div>\r\n");
                }
                else
                {
                    WriteLiteral("                                        <img");
                    BeginWriteAttribute("src", " src=\"", 5632, "\"", 5688, 1);
                    WriteAttributeValue("", 5638, Model.BelnonoFloorplanDeliveries.Last().ImageUrl, 5638, 50, false);
                    EndWriteAttribute();
                    WriteLiteral(">\r\n");
                }
                WriteLiteral("\r\n                                </div>\r\n");
                // is_belnono is read again, because each item repeats its author block for the
                // client side.
                if (!(bool)ViewData["is_belnono"])
                {
                    WriteLiteral("                                    <div class=\"author\">\r\n                                        <div class=\"photo\">\r\n");
                    // Same avatar fallback as in the style panel item.
                    if (string.IsNullOrEmpty(Model.BriefingBelnono.Belnono.AvatarUrl))
                    {
                        WriteLiteral("<img src=\"/assets/img/profile-noPhoto.jpg\" class=\"full\">");
                    }
                    else
                    {
                        WriteLiteral("<img");
                        BeginWriteAttribute("src", " src=\"", 6309, "\"", 6353, 1);
                        WriteAttributeValue("", 6315, Model.BriefingBelnono.Belnono.AvatarUrl, 6315, 38, false);
                        EndWriteAttribute();
                        WriteLiteral(" class=\"full\">");
                    }
                    WriteLiteral("                                    </div>\r\n                                    <div class=\"text\">\r\n                                        <p>");
                    Write(Model.Room.Name);
                    WriteLiteral("<br>Planta do Belnono<br>Feito por ");
                    Write(Model.BriefingBelnono.Belnono.BelnonoUser.Name);
                    WriteLiteral("</p>\r\n                                    </div>\r\n                                </div>\r\n                                <div class=\"field\"> <a href=\"#\" class=\"button print\">Imprimir</a></div>");
                }
                WriteLiteral("                            </div>\r\n                        </li>\r\n                        <li>\r\n                            <a href=\"#\" class=\"proposal\">Proposta de Decoração - ");
                // The decoration proposal heading uses the PROPOSAL date and its delivery line
                // uses DONE, the same date shown in the header.
                Write(TimeFormatter.AsDate(Model.FindStatusByName(BriefingStatus.PROPOSAL).Timestamp));
                WriteLiteral("</a>\r\n                            <div class=\"detail\">\r\n                                <p>Entregue em: <strong>");
                Write(TimeFormatter.AsDate(Model.FindStatusByName(BriefingStatus.DONE).Timestamp));
                WriteLiteral("</strong></p>\r\n                                <div class=\"photo\">\r\n                                    <a");
                // The proposal media is wrapped in a zoom link that opens the file in a new tab.
                // The link and the inner iframe or img all use the last ProposalDeliveries entry
                // in collection order.
                BeginWriteAttribute("href", " href=\"", 7356, "\"", 7406, 1);
                WriteAttributeValue("", 7363, Model.ProposalDeliveries.Last().ImageUrl, 7363, 43, false);
                EndWriteAttribute();
                WriteLiteral(" target=\"_blank\" class=\"zoom\">\r\n");
                // Same three-character PDF test, applied to the last ProposalDeliveries entry.
                if (Model.ProposalDeliveries.Last().ImageUrl.Substring(Model.ProposalDeliveries.Last().ImageUrl.Length - 3, 3).ToLower() == "pdf")
                {
                    WriteLiteral("                                            <iframe");
                    BeginWriteAttribute("src", " src=\"", 7706, "\"", 7755, 1);
                    WriteAttributeValue("", 7712, Model.ProposalDeliveries.Last().ImageUrl, 7712, 43, false);
                    EndWriteAttribute();
                    WriteLiteral(" style=\"width:100%\" height=\"500px\"></iframe>\r\n                                            <div style=\"text-align:center\">\r\n                                                <a");
                    BeginWriteAttribute("href", " href=\"", 7929, "\"", 7979, 1);
                    WriteAttributeValue("", 7936, Model.ProposalDeliveries.Last().ImageUrl, 7936, 43, false);
                    EndWriteAttribute();
                    WriteLiteral(" target=\"_blank\"><h4>Clique aqui para abrir em uma nova aba</h4></a>\r\n                                            </div>\r\n");
                }
                else
                {
                    WriteLiteral("                                            <img");
                    BeginWriteAttribute("src", " src=\"", 8282, "\"", 8331, 1);
                    WriteAttributeValue("", 8288, Model.ProposalDeliveries.Last().ImageUrl, 8288, 43, false);
                    EndWriteAttribute();
                    WriteLiteral(">\r\n");
                }
                WriteLiteral("                                    </a>\r\n\r\n                                </div>");
                // The author block is written again for the client side, with the same avatar
                // fallback.
                if (!(bool)ViewData["is_belnono"])
                {
                    WriteLiteral("                                    <div class=\"author\">\r\n                                        <div class=\"photo\">\r\n");
                    if (string.IsNullOrEmpty(Model.BriefingBelnono.Belnono.AvatarUrl))
                    {
                        WriteLiteral("<img src=\"/assets/img/profile-noPhoto.jpg\" class=\"full\">");
                    }
                    else
                    {
                        WriteLiteral("<img");
                        BeginWriteAttribute("src", " src=\"", 8964, "\"", 9008, 1);
                        WriteAttributeValue("", 8970, Model.BriefingBelnono.Belnono.AvatarUrl, 8970, 38, false);
                        EndWriteAttribute();
                        WriteLiteral(" class=\"full\">");
                    }
                    WriteLiteral("                                    </div>\r\n                                    <div class=\"text\">\r\n                                        <p>");
                    Write(Model.Room.Name);
                    WriteLiteral("<br>Proposta de Decoração<br>Feito por ");
                    Write(Model.BriefingBelnono.Belnono.BelnonoUser.Name);
                    WriteLiteral("</p>\r\n                                    </div>\r\n                                </div>\r\n                                <div class=\"field\"> <a href=\"#\" class=\"button print\">Imprimir</a></div>");
                }
                WriteLiteral("                            </div>\r\n                        </li>\r\n                        <li>\r\n                            <a href=\"#\" class=\"proposal\">Lista de compras - ");
                // The shopping list heading reuses the PROPOSAL date, because its furniture is
                // taken from a proposal delivery.
                Write(TimeFormatter.AsDate(Model.FindStatusByName(BriefingStatus.PROPOSAL).Timestamp));
                WriteLiteral("</a>\r\n                            <div class=\"detail\">\r\n                                <div class=\"list-products\">\r\n                                    <ul>\r\n");
                // Here ProposalDeliveries is sorted by Timestamp before Last(), so the list shows
                // the furniture of the newest delivery by time. That can be a different entry from
                // the one shown above if the collection is not stored in time order. An empty
                // collection throws, and an empty Furnitures gives an empty list.
                foreach (var furniture in Model.ProposalDeliveries.OrderBy(pd => pd.Timestamp).Last().Furnitures)
                {
                    WriteLiteral("                                            <li>\r\n                                                <h4><a");
                    BeginWriteAttribute("href", " href=\"", 10163, "\"", 10192, 1);
                    WriteAttributeValue("", 10170, furniture.ExternalUrl, 10170, 22, false);
                    EndWriteAttribute();
                    WriteLiteral(" class=\"product-details\">");
                    Write(furniture.Name);
                    WriteLiteral("</a></h4>\r\n                                                <div class=\"photo\"><img");
                    BeginWriteAttribute("src", " src=\"", 10315, "\"", 10340, 1);
                    WriteAttributeValue("", 10321, furniture.ImageUrl, 10321, 19, false);
                    EndWriteAttribute();
                    WriteLiteral("></div>\r\n                                                <div class=\"text\">\r\n                                                    <h4>");
                    // ProposalID is written as the small heading above the item, and Name appears
                    // twice: once as the link text and once as the title.
                    Write(furniture.ProposalID);
                    WriteLiteral("</h4>\r\n                                                    <h3>");
                    Write(furniture.Name);
                    WriteLiteral("</h3>\r\n                                                    <p>");
                    Write(furniture.Provider);
                    WriteLiteral("</p>\r\n                                                    <p class=\"price\">\r\n                                                        <strong>");
                    // Price is not written raw: MoneyFormatter.CentsToValue turns it into the
                    // displayed text, which Write then encodes.
                    Write(MoneyFormatter.CentsToValue(furniture.Price));
                    WriteLiteral("</strong>\r\n                                                    </p>\r\n                                                </div>\r\n                                            </li>\r\n");
                }
                WriteLiteral("                                    </ul>\r\n                                </div>\r\n                            </div>\r\n                        </li>\r\n");
            }
            WriteLiteral("                    </ul>\r\n                </div>\r\n            </div>\r\n            ");
            // The chat partial gets the same Briefing instance as this page, and the viewer's side
            // from "is_belnono".
            Write(await Html.PartialAsync("_chatPartialView", new ChatViewModel { briefing = Model, IsClient = !(bool)ViewData["is_belnono"], IsActive = true }));
            WriteLiteral("\r\n        </article>\r\n    </div>\r\n</section>\r\n");
            // The "scripts" section is only registered here, and its lambda runs when the layout
            // calls RenderSection. The framework throws if a registered section is never rendered
            // by the layout, or if the same name is registered twice.
            DefineSection("scripts", async () => {
                // The script binds a click handler to every a.image link, and the handler forwards
                // the click to every file input on the page.
                WriteLiteral("\r\n    <script type=\"text/javascript\">\r\n        $(\'a.image\').on(\'click\', function () {\r\n            $(\'input[type=\"file\"]\').trigger(\'click\');\r\n        });\r\n\r\n    </script>\r\n");
            }
            );
        }
        #pragma warning restore 1998
        /// <summary>
        /// The framework's page activator fills properties marked RazorInject before ExecuteAsync
        /// runs; only this class can set them.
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
        /// Html is typed to Briefing to match the page model, and it is the helper used for
        /// PartialAsync above.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<global::Belnono.Domain.Models.Briefing> Html { get; private set; }
        #endregion
    }
}
#pragma warning restore 1591
