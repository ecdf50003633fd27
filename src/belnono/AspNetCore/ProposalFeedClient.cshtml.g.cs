namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor.TagHelpers;
    using global::belnono;
    using global::Belnono.Domain.Models;
    using global::belnono.Models.ViewModels;
    using global::belnono.Infrastructure;
    using global::belnono.Services.BriefingStatusManager;
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"9f8c692d6969bf76ba16429e14b9438f74909bfd1793ddb45707ccba7cf8842b", @"/Views/Project/ProposalFeedClient.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"5408a9ff11e678d62d049ff634e969a853e114ced33b2d8f423b190c9372d9bb", @"/Views/_ViewImports.cshtml")]
    public class Views_Project_ProposalFeedClient : Microsoft.AspNetCore.Mvc.Razor.RazorPage<global::Belnono.Domain.Models.Briefing>
    {
        private static readonly Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("asp-controller", "Project", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("asp-action", "ProposalApproved", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("method", "get", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        private Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        #pragma warning disable 1998
        public override async System.Threading.Tasks.Task ExecuteAsync()
        {
#nullable restore
#line 9 "/Views/Project/ProposalFeedClient.cshtml"
 
    ViewBag.BodyClass = "proposta-decoracao";
    Layout = "_Layout";

#line default
#line hidden
#nullable disable
            WriteLiteral("<section id=\"content\">\r\n    <div class=\"container\">\r\n        <article class=\"proposta-decoracao details\">\r\n            ");
#nullable restore
#line 15 "/Views/Project/ProposalFeedClient.cshtml"
       Write(Html.ValidationSummary());

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n            ");
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "9f8c692d6969bf76ba16429e14b9438f74909bfd1793ddb45707ccba7cf8842b5098", async() => {
                WriteLiteral("\r\n                <fieldset>\r\n                    <div class=\"field\">\r\n                        <script src=\"/js/edit-name.min.js\"></script>\r\n                        <input id=\"ambiente\" type=\"text\" required");
                BeginWriteAttribute("value", " value=\"", 611, "\"", 635, 1);
#nullable restore
#line 20 "/Views/Project/ProposalFeedClient.cshtml"
WriteAttributeValue("", 619, Model.GetName(), 619, 16, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                BeginWriteAttribute("onblur", " onblur=\"", 636, "\"", 676, 3);
                WriteAttributeValue("", 645, "sendNameChange(this,", 645, 20, true);
                WriteAttributeValue(" ", 665, Model.ID, 666, 9, false);
                WriteAttributeValue("", 675, ")", 675, 1, true);
                EndWriteAttribute();
                WriteLiteral(" readonly class=\"edit\"><span class=\"icon\"></span>\r\n");
#nullable restore
#line 21 "/Views/Project/ProposalFeedClient.cshtml"
                        var status = new BriefingStatusManager(Model).GetProposalFeedStatus(false);

#line default
#line hidden
#nullable disable
                WriteLiteral("                        <span");
                BeginWriteAttribute("class", " class=\"", 955, "\"", 981, 1);
#nullable restore
#line 22 "/Views/Project/ProposalFeedClient.cshtml"
WriteAttributeValue("", 963, status.StyleClass, 963, 18, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(">");
#nullable restore
#line 22 "/Views/Project/ProposalFeedClient.cshtml"
                                                                     Write(status.Description);

#line default
#line hidden
#nullable disable
                WriteLiteral("</span>\r\n                    </div>\r\n                    <div class=\"field\">\r\n                        <p>Belnono <strong>");
#nullable restore
#line 25 "/Views/Project/ProposalFeedClient.cshtml"
                                    Write(Model.BriefingBelnono.Belnono.BelnonoUser.Name);

#line default
#line hidden
#nullable disable
                WriteLiteral("</strong></p>\r\n                    </div>\r\n                </fieldset>\r\n                <fieldset class=\"proposals\">\r\n                    <h3>Proposta de decoração</h3>\r\n                    <ul>\r\n");
#nullable restore
#line 30 "/Views/Project/ProposalFeedClient.cshtml"
                         foreach (ProposalDelivery spd in Model.ProposalDeliveries.OrderByDescending(spd => spd.Timestamp))
                        {

#line default
#line hidden
#nullable disable
                WriteLiteral("                            <li>\r\n                                <a href=\"#\" class=\"proposal\">Entregue em: <strong>");
#nullable restore
#line 32 "/Views/Project/ProposalFeedClient.cshtml"
                                                                             Write(TimeFormatter.AsDate(spd.Timestamp));

#line default
#line hidden
#nullable disable
                WriteLiteral("</strong></a>\r\n                                <div class=\"detail\">\r\n");
#nullable restore
#line 34 "/Views/Project/ProposalFeedClient.cshtml"
                                     if (spd.ProposalUserDecision == null)
                                    {

#line default
#line hidden
#nullable disable
                WriteLiteral("                                        <p>Olha só como seu ambiente pode ficar! Gostou?</p>");
#nullable restore
#line 35 "/Views/Project/ProposalFeedClient.cshtml"
                                    }

#line default
#line hidden
#nullable disable
                WriteLiteral("\r\n");
#nullable restore
#line 37 "/Views/Project/ProposalFeedClient.cshtml"
                                     if (spd.ImageUrl.ToLower().EndsWith(".pdf"))
                                    {

#line default
#line hidden
#nullable disable
                WriteLiteral("                                        <iframe");
                BeginWriteAttribute("src", " src=\"", 2103, "\"", 2122, 1);
#nullable restore
#line 38 "/Views/Project/ProposalFeedClient.cshtml"
WriteAttributeValue("", 2109, spd.ImageUrl, 2109, 13, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(" style=\"width:100%\" height=\"500px\"></iframe>\r\n                                        <div style=\"text-align:center\">\r\n                                            <a");
                BeginWriteAttribute("href", " href=\"", 2288, "\"", 2308, 1);
#nullable restore
#line 40 "/Views/Project/ProposalFeedClient.cshtml"
WriteAttributeValue("", 2295, spd.ImageUrl, 2295, 13, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(" target=\"_blank\"><h4>Clique aqui para abrir em uma nova aba</h4></a>\r\n                                        </div>\r\n                                        <br />\r\n                                        <br />\r\n");
#nullable restore
#line 43 "/Views/Project/ProposalFeedClient.cshtml"
                                    }
                                    else
                                    {

#line default
#line hidden
#nullable disable
                WriteLiteral("                                        <div class=\"photo\"><a");
                BeginWriteAttribute("href", " href=\"", 2704, "\"", 2726, 1);
#nullable restore
#line 45 "/Views/Project/ProposalFeedClient.cshtml"
WriteAttributeValue("", 2711, spd.ImageUrl, 2711, 15, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(" class=\"zoom\"><img");
                BeginWriteAttribute("src", " src=\"", 2745, "\"", 2766, 1);
#nullable restore
#line 45 "/Views/Project/ProposalFeedClient.cshtml"
WriteAttributeValue("", 2751, spd.ImageUrl, 2751, 15, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral("></a></div>\r\n");
#nullable restore
#line 46 "/Views/Project/ProposalFeedClient.cshtml"
                                    }

#line default
#line hidden
#nullable disable
                WriteLiteral("                                    <div class=\"author\">\r\n                                        <div class=\"photo\"><img src=\"/assets/img/profile-noPhoto.jpg\" class=\"full\"></div>\r\n                                        <div class=\"text\">\r\n                                            <p>");
#nullable restore
#line 49 "/Views/Project/ProposalFeedClient.cshtml"
                                          Write(Model.Room.Name);

#line default
#line hidden
#nullable disable
                WriteLiteral("<br>");
#nullable restore
#line 49 "/Views/Project/ProposalFeedClient.cshtml"
                                                             Write(Model.GetName());

#line default
#line hidden
#nullable disable
                WriteLiteral("<br>Feito por ");
#nullable restore
#line 49 "/Views/Project/ProposalFeedClient.cshtml"
                                                                                            Write(Model.BriefingBelnono.Belnono.BelnonoUser.Name);

#line default
#line hidden
#nullable disable
                WriteLiteral("</p>\r\n                                        </div>\r\n                                    </div>\r\n                                    <div class=\"list-products\">\r\n                                        <h3>Lista de compras</h3>\r\n                                        <ul>\r\n");
#nullable restore
#line 54 "/Views/Project/ProposalFeedClient.cshtml"
                                             foreach (Furniture furniture in spd.Furnitures)
                                            {

#line default
#line hidden
#nullable disable
                WriteLiteral("                                                <li>\r\n                                                    <h4><a");
                BeginWriteAttribute("href", " href=\"", 3724, "\"", 3753, 1);
#nullable restore
#line 56 "/Views/Project/ProposalFeedClient.cshtml"
WriteAttributeValue("", 3731, furniture.ExternalUrl, 3731, 22, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(" class=\"product-details\">");
#nullable restore
#line 56 "/Views/Project/ProposalFeedClient.cshtml"
                                                                                                          Write(furniture.Name);

#line default
#line hidden
#nullable disable
                WriteLiteral("</a></h4>\r\n                                                    <div class=\"photo\"><img");
                BeginWriteAttribute("src", " src=\"", 3880, "\"", 3905, 1);
#nullable restore
#line 57 "/Views/Project/ProposalFeedClient.cshtml"
WriteAttributeValue("", 3886, furniture.ImageUrl, 3886, 19, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral("></div>\r\n                                                    <div class=\"text\">\r\n                                                        <h4>");
#nullable restore
#line 59 "/Views/Project/ProposalFeedClient.cshtml"
                                                       Write(furniture.ProposalID);

#line default
#line hidden
#nullable disable
                WriteLiteral("</h4>\r\n                                                        <h3>");
#nullable restore
#line 60 "/Views/Project/ProposalFeedClient.cshtml"
                                                       Write(furniture.Name);

#line default
#line hidden
#nullable disable
                WriteLiteral("</h3>\r\n                                                        <p>");
#nullable restore
#line 61 "/Views/Project/ProposalFeedClient.cshtml"
                                                      Write(furniture.Provider);

#line default
#line hidden
#nullable disable
                WriteLiteral("</p>\r\n                                                        <p class=\"price\">\r\n                                                            <strong>");
#nullable restore
#line 63 "/Views/Project/ProposalFeedClient.cshtml"
                                                               Write(MoneyFormatter.CentsToValue(furniture.Price));

#line default
#line hidden
#nullable disable
                WriteLiteral("</strong>\r\n                                                        </p>\r\n                                                    </div>\r\n                                                </li>\r\n");
#nullable restore
#line 67 "/Views/Project/ProposalFeedClient.cshtml"
                                            }

#line default
#line hidden
#nullable disable
                WriteLiteral("                                        </ul>\r\n                                    </div>\r\n");
#nullable restore
#line 69 "/Views/Project/ProposalFeedClient.cshtml"
                                     if (spd.ProposalUserDecision == null)
                                    {

#line default
#line hidden
#nullable disable
                WriteLiteral(@"                                        <div>
                                            <p class=""tip"">Veja se os móveis, cores e composição estão de acordo com o que você deseja.</p>
                                            <div class=""field"">
                                                <a href=""#"" class=""button print"">Imprimir</a>
                                                <!--a asp-controller=""Project"" asp-action=""ProposalRejected"" asp-route-id=""");
#nullable restore
#line 73 "/Views/Project/ProposalFeedClient.cshtml"
                                                                                                                       Write(Model.ID);

#line default
#line hidden
#nullable disable
                WriteLiteral("\" class=\"button notApproved\">Não curti</a-->\r\n                                                <button type=\"submit\">Finalizar</button>\r\n                                            </div>\r\n                                        </div>\r\n");
#nullable restore
#line 77 "/Views/Project/ProposalFeedClient.cshtml"
                                    }

#line default
#line hidden
#nullable disable
                WriteLiteral(@"                                    <div class=""list-products"" style=""display: none"">
                                        <h3>Lista de compras</h3>
                                        <ul>
                                            <li>
                                                <h4><a href=""#"" class=""product-details"">Produto 1</a></h4>
                                                <div class=""photo""><a href=""#"" class=""product-details""> <img src=""http://via.placeholder.com/360x360""></a></div>
                                                <div class=""text"">
                                                    <h4>[NÚMERO DO ITEM]</h4>
                                                    <h3>[NOME DO ITEM]</h3>
                                                    <p>[FORNECEDOR]</p>
                                                    <p class=""price"">R$<strong>199,90</strong></p>
                                                </div><a href=""areaDoCliente-resumo-detalhes-produto.html"" ");
                WriteLiteral(@"data-fancybox-type=""iframe"" class=""details product-details"">Ver detalhes</a>
                                            </li>
                                            <li>
                                                <h4><a href=""#"" class=""product-details"">Produto 2</a></h4>
                                                <div class=""photo""><a href=""#"" class=""product-details""><img src=""http://via.placeholder.com/360x360""></a></div>
                                                <div class=""text"">
                                                    <h4>[NÚMERO DO ITEM]</h4>
                                                    <h3>[NOME DO ITEM]</h3>
                                                    <p>[FORNECEDOR]</p>
                                                    <p class=""price"">R$<strong>199,90</strong></p>
                                                </div><a href=""areaDoCliente-resumo-detalhes-produto.html"" data-fancybox-type=""iframe"" class=""details product-details"">Ver detalhes");
                WriteLiteral(@"</a>
                                            </li>
                                            <li>
                                                <h4><a href=""#"" class=""product-details"">Produto 3</a></h4>
                                                <div class=""photo""><a href=""#"" class=""product-details""> <img src=""http://via.placeholder.com/360x360""></a></div>
                                                <div class=""text"">
                                                    <h4>[NÚMERO DO ITEM]</h4>
                                                    <h3>[NOME DO ITEM]</h3>
                                                    <p>[FORNECEDOR]</p>
                                                    <p class=""price"">R$<strong>199,90</strong></p>
                                                </div><a href=""areaDoCliente-resumo-detalhes-produto.html"" data-fancybox-type=""iframe"" class=""details product-details"">Ver detalhes</a>
                                            </li>
              ");
                WriteLiteral(@"                              <li>
                                                <h4><a href=""#"" class=""product-details"">Produto 4</a></h4>
                                                <div class=""photo""><a href=""#"" class=""product-details""> <img src=""http://via.placeholder.com/360x360""></a></div>
                                                <div class=""text"">
                                                    <h4>[NÚMERO DO ITEM]</h4>
                                                    <h3>[NOME DO ITEM]</h3>
                                                    <p>[FORNECEDOR]</p>
                                                    <p class=""price"">R$<strong>199,90</strong></p>
                                                </div><a href=""areaDoCliente-resumo-detalhes-produto.html"" data-fancybox-type=""iframe"" class=""details product-details"">Ver detalhes</a>
                                            </li>
                                        </ul>
                                    </");
                WriteLiteral("div>\r\n                                </div>\r\n                            </li>");
#nullable restore
#line 118 "/Views/Project/ProposalFeedClient.cshtml"
                        }

#line default
#line hidden
#nullable disable
                WriteLiteral("                    </ul>\r\n                </fieldset>\r\n            ");
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.Controller = (string)__tagHelperAttribute_0.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.Action = (string)__tagHelperAttribute_1.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_1);
            if (__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.RouteValues == null)
            {
                throw new InvalidOperationException(InvalidTagHelperIndexerAssignment("asp-route-id", "Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper", "RouteValues"));
            }
            BeginWriteTagHelperAttribute();
#nullable restore
#line 17 "/Views/Project/ProposalFeedClient.cshtml"
                                                         WriteLiteral(Model.ID);

#line default
#line hidden
#nullable disable
            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.RouteValues["id"] = __tagHelperStringValueBuffer;
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-route-id", __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.RouteValues["id"], global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.Method = (string)__tagHelperAttribute_2.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_2);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\r\n            ");
#nullable restore
#line 124 "/Views/Project/ProposalFeedClient.cshtml"
       Write(await Html.PartialAsync("_chatPartialView", new ChatViewModel{ briefing = Model, IsClient = true, IsActive = true }));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n        </article>\r\n    </div>\r\n</section>\r\n\r\n");
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<global::Belnono.Domain.Models.Briefing> Html { get; private set; }
    }
}
#pragma warning restore 1591
