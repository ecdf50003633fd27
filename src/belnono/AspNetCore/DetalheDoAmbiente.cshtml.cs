/*
 * Renders the detail page for one Briefing, a customer's room. The page shows a header with the
 * room name, a status badge, a link to the customer and the assigned Belnono, then the delivered
 * style panel, floor plan, decoration proposal and shopping list, and then a chat partial.
 * ExecuteAsync writes HTML from top to bottom: WriteLiteral emits fixed markup, and Write and the
 * attribute helpers emit encoded values. A BriefingStatusManager built from the Model drives the
 * badge and decides whether the Belnono line shows. The Briefing's delivery collections and status
 * timestamps decide which delivery items appear. When Model is null, a short not-found message
 * replaces the whole article.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Razor;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using belnono.Infrastructure;
using Belnono.Domain.Models;
using belnono.Models.ViewModels;
using belnono.Services;
namespace AspNetCore
{
    /// <summary>
    /// Pairs this page class with the view path shown and a SHA256 checksum of that view's text, so
    /// the hosting layer can tell whether the class still matches its source.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"20318a9566c0a89e214b332a127a1b406cd65eac2291cb0dceaa08af0e6799ca", @"/Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml")]
    public class Areas_Parceiro_Views_Admin_Vendas_DetalheDoAmbiente : Microsoft.AspNetCore.Mvc.Razor.RazorPage<Briefing>
    {
        #line hidden
        #pragma warning disable 0436
        /// <summary>
        /// The order of the writes is the order of the HTML. Each Write call goes between the
        /// literal fragments that open and close its element, so moving one breaks the markup.
        /// </summary>
        public override async System.Threading.Tasks.Task ExecuteAsync()
        {
            // WriteLiteral writes its text raw, with no HTML encoding. Write, used for the values
            // between these fragments, encodes what it is given.
            WriteLiteral("\r\n");
            // Title, body class and layout are set before the Model check, so the not-found
            // message gets the same layout and page styling.
            ViewBag.Title = "Ambiente detalhes";
            ViewBag.BodyClass = "ambiente-detalhes briefing";
            // Layout is read only after ExecuteAsync finishes, when everything written so far
            // becomes the body that _Layout wraps. The ViewBag values above are what that layout
            // can read.
            Layout = "_Layout";

            // One status manager serves both the badge class and text and the checks for whether
            // to show the designer, so they all read the same Briefing.
            var manager = new belnono.Services.BriefingStatusManager.BriefingStatusManager(Model);

            WriteLiteral("\r\n");

#line 10 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
 // A null Model means the room was deleted or never existed. Only the short message in the else
 // branch is rendered then.
 if (Model != null)
{

#line default
#line hidden
            // Opens the article, the details div and the header that the next writes fill. The
            // header closes at the proposals literal further down. The two divs close together
            // just before the chat partial, and the article closes after the chat.
            WriteLiteral("    <article class=\"resumo briefing step-03\">\r\n        <div class=\"details\">\r\n            <header>\r\n                <h2>");
#line 13 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                // Write HTML-encodes the name, so a character such as < or & in it shows as text
                // and is not parsed as markup.
                Write(Model.GetName());

#line default
#line hidden
            WriteLiteral("</h2><span");
            // The class attribute is built in parts: BeginWriteAttribute gives the name and the
            // text around the value, the final 1 says one value part follows, and
            // EndWriteAttribute closes it. With a single part, a null MainStyleClass drops the
            // whole class attribute instead of writing an empty one.
            BeginWriteAttribute("class", " class=\"", 468, "\"", 498, 1);
#line 13 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
WriteAttributeValue("", 476, manager.MainStyleClass, 476, 22, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(">");
#line 13 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                                                                              // The badge text is the Description of the status
                                                                                              // the manager reports as main. Both the text and the
                                                                                              // span's style class come from the same manager, so
                                                                                              // they describe one state.
                                                                                              Write(manager.GetMainStatus().Description);

#line default
#line hidden
            // Closes the status span. The h2 was closed before the span opened, so the badge sits
            // beside the heading inside the header.
            WriteLiteral("</span>\r\n\r\n");
#line 15 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                


                WriteLiteral("\r\n                <p>Cliente: <strong><a style=\"text-decoration: underline\"");
                // The prefix is href= with no quotation mark and the suffix is empty, so the link
                // target is written unquoted. For example, with ClientID 42 the target reads
                // /parceiro/admin/detalhedocliente/42.
                BeginWriteAttribute("href", " href=", 978, "", 1045, 1);
#line 18 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
// The link uses Order.ClientID, but the link text needs Order.Client.BelnonoUser loaded. Both
// navigations must be present when the Briefing is fetched.
WriteAttributeValue("", 984, String.Format("/parceiro/admin/detalhedocliente/{0}", Model.Order.ClientID), 984, 61, false);

#line default
#line hidden
                EndWriteAttribute();
                WriteLiteral(">");
#line 18 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                                                                                                                    Write(Model.Order.Client.BelnonoUser.Name);

#line default
#line hidden
                // Closes the customer paragraph. The Belnono paragraph, when its conditions hold,
                // follows it inside the same header.
                WriteLiteral("</a></strong></p>\r\n\r\n");
#line 20 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                // The designer line appears only after the room information and the floor plan are
                // both done.
                if(manager.InformacaoesDoAmbienteHasDone && manager.PlantaDoAmbienteHasDone)
                {
                    // Rooms without a visit skip the scheduling requirement. Rooms with one also
                    // need the visit scheduled. Otherwise the whole "Belnono:" paragraph is left
                    // out.
                    if(!manager.HasVisit || manager.ScheduleVisitHasDone)
                    {

#line default
#line hidden
                // Opens the Belnono paragraph. It closes after the choice between the name and the
                // fallback, so exactly one strong element appears in it.
                WriteLiteral("                    <p>\r\n                        Belnono:\r\n");
#line 24 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                         // With no BriefingBelnono the page shows "Não atribuido". With one,
                         // Belnono.BelnonoUser must be loaded for the name.
                         if (Model.BriefingBelnono != null)
                        {

#line default
#line hidden
                WriteLiteral("                            <strong>");
#line 25 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                               Write(Model.BriefingBelnono.Belnono.BelnonoUser.Name);

#line default
#line hidden
                WriteLiteral("</strong>\r\n");
#line 26 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                        }
                        else
                        {

#line default
#line hidden
                // Fallback text when no BriefingBelnono is attached. The paragraph and its
                // Belnono: label are written the same way in both cases.
                WriteLiteral("                            <strong>Não atribuido</strong>\r\n");
#line 29 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                        }

#line default
#line hidden
                WriteLiteral("\r\n                    </p>\r\n");
#line 31 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                    }
                }

#line default
#line hidden
                // Closes the header and opens the proposals div. The div is written even when
                // there is no style panel delivery, so the page then shows an empty proposals
                // container before the chat.
                WriteLiteral("\r\n\r\n            </header>\r\n            <div class=\"proposals\">\r\n");
#line 38 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                // The whole deliveries list depends on there being a style panel. The floor plan,
                // proposal and shopping list items are nested inside, so none of them shows
                // without a style panel delivery.
                if (Model.StylePanelDeliveries.Any()){

#line default
#line hidden
                // Writes the heading, the intro text and the deliveries list, whose first item is
                // the style panel. Each item's anchor points to # and carries only the date text;
                // the detail div after it holds the delivered file.
                WriteLiteral("                    <h3>Resumo do ambiente</h3>\r\n                    <p>Confira as entregas finais da sua transformação de ambiente.</p>\r\n                    <ul>\r\n                        <li>\r\n                            <a href=\"#\" class=\"proposal\">Painel de Estilo - ");
#line 42 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                                                                     // Expects a STYLEPANEL status to exist whenever a
                                                                                     // style panel delivery exists, because its Timestamp
                                                                                     // is read directly for the date.
                                                                                     Write(TimeFormatter.AsDate(Model.FindStatusByName(BriefingStatus.STYLEPANEL).Timestamp));

#line default
#line hidden
                WriteLiteral("</a>\r\n                            <div class=\"detail\">\r\n                                <p>Entregue em: <strong>");
#line 44 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                               // Same lookup as the anchor text, so the item title
                                               // and the Entregue em line show one date.
                                               // FindStatusByName runs once for each of them.
                                               Write(TimeFormatter.AsDate(Model.FindStatusByName(BriefingStatus.STYLEPANEL).Timestamp));

#line default
#line hidden
                // Opens the photo container that receives either the iframe or the img chosen
                // below.
                WriteLiteral("</strong></p>\r\n                                <div class=\"photo\">\r\n");
#line 46 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                    // The file type is chosen from the last three characters of
                                    // the URL, lower-cased. "painel.PDF" gives "pdf" and goes into
                                    // an iframe, and any other ending goes into an img. A URL
                                    // shorter than three characters makes Substring throw
                                    // ArgumentOutOfRangeException. Last() here takes the
                                    // collection's own order, not a Timestamp sort.
                                    if (Model.StylePanelDeliveries.Last().ImageUrl.Substring(Model.StylePanelDeliveries.Last().ImageUrl.Length - 3, 3).ToLower() == "pdf")
                                    {

#line default
#line hidden
                WriteLiteral("                                        <iframe");
                // A null ImageUrl never gets this far, because the length check above dereferences
                // it first and throws NullReferenceException.
                BeginWriteAttribute("src", " src=\"", 3735, "\"", 3786, 1);
#line 47 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
// The same URL feeds the iframe and the new-tab link, so the embedded file and the opened file are
// the same.
WriteAttributeValue("", 3741, Model.StylePanelDeliveries.Last().ImageUrl, 3741, 45, false);

#line default
#line hidden
                EndWriteAttribute();
                // The iframe takes the full width and a fixed 500px height. The link below it
                // repeats the URL with target _blank so the file can open in its own tab.
                WriteLiteral(" style=\"width:100%\" height=\"500px\"></iframe>\r\n                                        <div style=\"text-align:center\">\r\n                                            <a");
                BeginWriteAttribute("href", " href=\"", 3952, "\"", 4004, 1);
#line 49 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
WriteAttributeValue("", 3959, Model.StylePanelDeliveries.Last().ImageUrl, 3959, 45, false);

#line default
#line hidden
                EndWriteAttribute();
                WriteLiteral(" target=\"_blank\"><h4>Clique aqui para abrir em uma nova aba</h4></a>\r\n                                        </div>\r\n");
#line 51 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                    }
                                    else
                                    {

#line default
#line hidden
                // Any ending other than pdf, such as jpg or png, goes to an img that has only a
                // src attribute, and the browser shows whatever that URL returns.
                WriteLiteral("                                        <img");
                BeginWriteAttribute("src", " src=\"", 4287, "\"", 4338, 1);
#line 53 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
WriteAttributeValue("", 4293, Model.StylePanelDeliveries.Last().ImageUrl, 4293, 45, false);

#line default
#line hidden
                EndWriteAttribute();
                WriteLiteral(">\r\n");
#line 54 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                    }

#line default
#line hidden
                // Closes the photo div, the detail div and the style panel li. The next items are
                // added only inside this same list, so they render only when the style panel
                // branch has run.
                WriteLiteral("\r\n                                </div>\r\n\r\n                            </div>\r\n                        </li>\r\n\r\n\r\n");
#line 61 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                         // The floor plan item is listed only when a floor plan delivery exists.
                         // Its date comes from the FLOORPLAN status, which must then exist.
                         if (Model.BelnonoFloorplanDeliveries.Any()){

#line default
#line hidden
                // The floor plan item is built like the style panel item: a dated anchor, an
                // Entregue em line, then the file.
                WriteLiteral("                            <li>\r\n                                <a href=\"#\" class=\"proposal\">Planta do Belnono - ");
#line 63 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                                                                Write(TimeFormatter.AsDate(Model.FindStatusByName(BriefingStatus.FLOORPLAN).Timestamp));

#line default
#line hidden
                WriteLiteral("</a>\r\n                                <div class=\"detail\">\r\n                                    <p>Entregue em: <strong>");
#line 65 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                                   Write(TimeFormatter.AsDate(Model.FindStatusByName(BriefingStatus.FLOORPLAN).Timestamp));

#line default
#line hidden
                WriteLiteral("</strong></p>\r\n                                    <div class=\"photo\">\r\n");
#line 67 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                        // Same rule as the style panel: the last three characters
                                        // pick iframe or img, and the URL must be at least three
                                        // characters long.
                                        if (Model.BelnonoFloorplanDeliveries.Last().ImageUrl.Substring(Model.BelnonoFloorplanDeliveries.Last().ImageUrl.Length - 3, 3).ToLower() == "pdf")
                                        {

#line default
#line hidden
                // The floor plan PDF gets the same iframe and new-tab link pair as the style
                // panel. Both use the last floor plan delivery in collection order.
                WriteLiteral("                                            <iframe");
                BeginWriteAttribute("src", " src=\"", 5341, "\"", 5397, 1);
#line 68 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
WriteAttributeValue("", 5347, Model.BelnonoFloorplanDeliveries.Last().ImageUrl, 5347, 50, false);

#line default
#line hidden
                EndWriteAttribute();
                WriteLiteral(" style=\"width:100%\" height=\"500px\"></iframe>\r\n                                            <div style=\"text-align:center\">\r\n                                                <a");
                BeginWriteAttribute("href", " href=\"", 5571, "\"", 5628, 1);
#line 70 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
WriteAttributeValue("", 5578, Model.BelnonoFloorplanDeliveries.Last().ImageUrl, 5578, 50, false);

#line default
#line hidden
                EndWriteAttribute();
                WriteLiteral(" target=\"_blank\"><h4>Clique aqui para abrir em uma nova aba</h4></a>\r\n                                            </div>\r\n");
#line 72 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                        }
                                        else
                                        {

#line default
#line hidden
                WriteLiteral("                                            <img");
                BeginWriteAttribute("src", " src=\"", 5931, "\"", 5987, 1);
#line 74 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
WriteAttributeValue("", 5937, Model.BelnonoFloorplanDeliveries.Last().ImageUrl, 5937, 50, false);

#line default
#line hidden
                EndWriteAttribute();
                WriteLiteral(">\r\n");
#line 75 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                        }

#line default
#line hidden
                // Closes the floor plan photo div, detail div and li. When no floor plan delivery
                // exists, nothing takes the item's place.
                WriteLiteral("                                    </div>\r\n                                </div>\r\n                            </li>\r\n");
#line 79 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                        }

#line default
#line hidden
                WriteLiteral("\r\n");
#line 81 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                         // The decoration proposal and the shopping list both sit inside this
                         // check. Without a proposal delivery neither one is rendered.
                         if (Model.ProposalDeliveries.Any()) {

#line default
#line hidden
                // The proposal item has the same layout as the two items above it.
                WriteLiteral("                            <li>\r\n                                <a href=\"#\" class=\"proposal\">Proposta de Decoração - ");
#line 83 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                                                                   // Reads the PROPOSAL status timestamp, which must
                                                                                   // exist whenever proposal deliveries do.
                                                                                   Write(TimeFormatter.AsDate(Model.FindStatusByName(BriefingStatus.PROPOSAL).Timestamp));

#line default
#line hidden
                WriteLiteral("</a>\r\n                                <div class=\"detail\">\r\n                                    <p>Entregue em: <strong>");
#line 85 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                                   Write(TimeFormatter.AsDate(Model.FindStatusByName(BriefingStatus.PROPOSAL).Timestamp));

#line default
#line hidden
                WriteLiteral("</strong></p>\r\n                                    <div class=\"photo\">\r\n");
#line 87 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                        // The PDF test follows the same last-three-characters
                                        // rule. Last() here takes collection order, while the
                                        // shopping list below sorts by Timestamp before it takes
                                        // the last proposal.
                                        if (Model.ProposalDeliveries.Last().ImageUrl.Substring(Model.ProposalDeliveries.Last().ImageUrl.Length - 3, 3).ToLower() == "pdf")
                                        {

#line default
#line hidden
                WriteLiteral("                                            <iframe");
                BeginWriteAttribute("src", " src=\"", 7009, "\"", 7058, 1);
#line 88 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
WriteAttributeValue("", 7015, Model.ProposalDeliveries.Last().ImageUrl, 7015, 43, false);

#line default
#line hidden
                EndWriteAttribute();
                WriteLiteral(" style=\"width:100%\" height=\"500px\"></iframe>\r\n                                            <div style=\"text-align:center\">\r\n                                                <a");
                BeginWriteAttribute("href", " href=\"", 7232, "\"", 7282, 1);
#line 90 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
WriteAttributeValue("", 7239, Model.ProposalDeliveries.Last().ImageUrl, 7239, 43, false);

#line default
#line hidden
                EndWriteAttribute();
                WriteLiteral(" target=\"_blank\"><h4>Clique aqui para abrir em uma nova aba</h4></a>\r\n                                            </div>\r\n");
#line 92 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                        }
                                        else
                                        {

#line default
#line hidden
                WriteLiteral("                                            <img");
                BeginWriteAttribute("src", " src=\"", 7585, "\"", 7634, 1);
#line 94 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
WriteAttributeValue("", 7591, Model.ProposalDeliveries.Last().ImageUrl, 7591, 43, false);

#line default
#line hidden
                EndWriteAttribute();
                WriteLiteral(">\r\n");
#line 95 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                        }

#line default
#line hidden
                // Closes the proposal li. The shopping list item that follows has no check of its
                // own, so it appears exactly when the proposal item does.
                WriteLiteral("\r\n                                    </div>\r\n                                </div>\r\n                            </li>\r\n");
#line 99 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"

                WriteLiteral("                            <li>\r\n                                <a href=\"#\" class=\"proposal\">Lista de compras - ");
#line 101 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                                                       // The shopping list belongs to a proposal, so it
                                                                       // shows the PROPOSAL status date and not a date of
                                                                       // its own.
                                                                       Write(TimeFormatter.AsDate(Model.FindStatusByName(BriefingStatus.PROPOSAL).Timestamp));

#line default
#line hidden
                // Opens the product container and its ul. The table after the ul reuses the same
                // furniture items for its name and price rows.
                WriteLiteral("</a>\r\n                                <div class=\"detail\">\r\n                                    <div class=\"list-products\">\r\n                                        <ul>\r\n");
#line 104 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                            // Picks the proposal with the latest Timestamp.
                                            // OrderBy is stable, so if two timestamps are equal,
                                            // the one that comes later in the collection wins.
                                            foreach (var item in Model.ProposalDeliveries.OrderBy(pd => pd.Timestamp).Last().Furnitures)
                                            {

#line default
#line hidden
                // One li per furniture item: a linked name, a photo, then text with the proposal
                // id, the name, the provider and the price.
                WriteLiteral("                                                <li>\r\n                                                    <h4><a");
                // A null ExternalUrl drops the href attribute, which leaves an anchor that has
                // only its class.
                BeginWriteAttribute("href", " href=\"", 8472, "\"", 8501, 1);
#line 106 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
WriteAttributeValue("", 8479, item.ExternalUrl, 8479, 22, false);

#line default
#line hidden
                EndWriteAttribute();
                WriteLiteral(" class=\"product-details\">");
#line 106 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                                                                      Write(item.Name);

#line default
#line hidden
                WriteLiteral("</a></h4>\r\n                                                    <div class=\"photo\"><img");
                // Product photos always go into an img taken from the item's own ImageUrl. Their
                // file ending is not checked.
                BeginWriteAttribute("src", " src=\"", 8628, "\"", 8653, 1);
#line 107 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
WriteAttributeValue("", 8634, item.ImageUrl, 8634, 19, false);

#line default
#line hidden
                EndWriteAttribute();
                WriteLiteral("></div>\r\n                                                    <div class=\"text\">\r\n                                                        <h4>");
#line 110 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                                       // Write turns ProposalID into text. The h4 places it
                                                       // above the product name heading.
                                                       Write(item.ProposalID);

#line default
#line hidden
                WriteLiteral("</h4>\r\n                                                        <h3>");
#line 111 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                                       // The name is written a second time here as the h3,
                                                       // after the linked h4 above.
                                                       Write(item.Name);

#line default
#line hidden
                WriteLiteral("</h3>\r\n                                                        <p>");
#line 112 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                                      Write(item.Provider);

#line default
#line hidden
                WriteLiteral("</p>\r\n                                                        <p class=\"price\">\r\n                                                            <strong>");
#line 114 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                                               // Price is in cents and only converted for display.
                                                               // In this list it has no "R$" prefix, while the
                                                               // table below adds one in its markup.
                                                               Write(MoneyFormatter.CentsToValue(item.Price));

#line default
#line hidden
                WriteLiteral("</strong>\r\n                                                        </p>\r\n                                                    </div>\r\n                                                </li>\r\n");
#line 117 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                            }

#line default
#line hidden
                // Closes the product ul and opens the table, whose body lists each item's name and
                // price.
                WriteLiteral("                                        </ul>\r\n                                        <table>\r\n                                            <tbody>\r\n");
#line 120 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                            // Uses the same selection as the product list above,
                                            // so the table rows match the listed products one to
                                            // one.
                                            foreach (var item in Model.ProposalDeliveries.OrderBy(pd => pd.Timestamp).Last().Furnitures)
                                            {

#line default
#line hidden
                WriteLiteral("                                                    <tr>\r\n                                                        <th>");
#line 122 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                                       Write(item.Name);

#line default
#line hidden
                // R$ is fixed text written before the value, and the value sits inside two nested
                // strong elements.
                WriteLiteral("</th>\r\n                                                        <td>\r\n                                                            <p class=\"price\">R$<strong><strong>");
#line 124 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                                                                           Write(MoneyFormatter.CentsToValue(item.Price));

#line default
#line hidden
                WriteLiteral("</strong></strong></p>\r\n                                                        </td>\r\n                                                    </tr>\r\n");
#line 127 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                            }

#line default
#line hidden
                // Closes the body rows and opens the footer that holds the Total label.
                WriteLiteral("                                            </tbody>\r\n                                            <tfoot>\r\n                                                <tr>\r\n                                                    <th>Total:</th>\r\n                                                    <td>\r\n                                                        <p class=\"price\">R$<strong>");
#line 132 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                                                                           // The total is summed in cents before a single
                                                                           // conversion, so 12990 + 4500 gives 17490 and no
                                                                           // rounding builds up across items. It matches the
                                                                           // table rows because it uses the same latest
                                                                           // proposal.
                                                                           Write(MoneyFormatter.CentsToValue(Model.ProposalDeliveries.OrderBy(pd => pd.Timestamp).Last().Furnitures.Sum(x => x.Price)));

#line default
#line hidden
                // Closes the table, the product container, the detail div and the shopping list
                // li.
                WriteLiteral("</strong></p>\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </tfoot>\r\n                                        </table>\r\n                                    </div>\r\n                                </div>\r\n                            </li>\r\n");
#line 139 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                        }

#line default
#line hidden
                // Closes the deliveries ul that opened with the style panel item.
                WriteLiteral("                    </ul>\r\n");
#line 141 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
                }

#line default
#line hidden
                // Closes the proposals div and the details div. These closing tags are written
                // whether or not any delivery exists, matching the openings written at the end of
                // the header.
                WriteLiteral("            </div>\r\n        </div>\r\n");
#line 143 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
        // The chat partial is awaited and written inside the article, after the details. It gets
        // this Briefing with IsClient and IsActive both false. Its output is HTML content, which
        // Write emits as it is and does not encode again.
        Write(await Html.PartialAsync("~/Views/Project/_chatPartialView.cshtml", new ChatViewModel { briefing = @Model, IsClient = false, IsActive = false}));

#line default
#line hidden
                // Closes the article, which has the chat as its last child.
                WriteLiteral("\r\n    </article>\r\n");
#line 145 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
}
else
{

#line default
#line hidden
                // When Model is null, this message is the only output besides the line breaks. No
                // article, header or chat is written, but the layout still wraps the page.
                WriteLiteral("    <p>Ambiente excluído ou inexistente!</p>\r\n");
#line 148 "Areas/Parceiro/Views/Admin/Vendas/DetalheDoAmbiente.cshtml"
}

#line default
#line hidden
                // Trailing line break, written in both branches.
                WriteLiteral("\r\n");
        }
        #pragma warning restore 0436
        /// <summary>
        /// The properties marked for injection are set when the page is activated, before
        /// ExecuteAsync runs. Their private setters keep code outside this class from assigning
        /// them.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// Html is typed to Briefing like the page's Model, and it is the helper that renders the
        /// chat partial above.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<Briefing> Html { get; private set; }
    }
}
#pragma warning restore 1591
