/*
 * Renders one step of a multi-step questionnaire: a step list, a heading that depends on the
 * partner code, an optional error block, and a form with one checkbox per item in the model list,
 * posting to Project/Sharing. ExecuteAsync writes fixed HTML with WriteLiteral and model values
 * with Write or the attribute writers. The form's inner markup sits in an async lambda that only
 * runs when the form tag helpers render their content. That content is wrapped by the Begin and
 * End calls on the scope manager, which must stay paired around the form.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    #line 1 "D:\Belnono\belnono\Views\_ViewImports.cshtml"
    using belnono;

    #line default
    #line hidden
    #line 2 "D:\Belnono\belnono\Views\_ViewImports.cshtml"
    using belnono.Models;

    #line default
    #line hidden
    #line 5 "D:\Belnono\belnono\Views\_ViewImports.cshtml"
    using Microsoft.AspNetCore.Identity;

    #line default
    #line hidden
    /// <summary>
    /// Each attribute pairs a view path with a SHA256 checksum for that source; the hash values are
    /// kept exactly as they stand.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"d0c3c589db2c5df43b31d3846454a97580c5845f55f23080737043df08206ab9", @"/Views/Project/Sharing.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"5408a9ff11e678d62d049ff634e969a853e114ced33b2d8f423b190c9372d9bb", @"/Views/_ViewImports.cshtml")]
    public class Views_Project_Sharing : Microsoft.AspNetCore.Mvc.Razor.RazorPage<List<global::Belnono.Domain.Models.ComplementarySharingQuestion>>
    {
        /// <summary>
        /// Context of the tag helper element being rendered. Begin replaces it and End restores the
        /// one that was current before, so it is null outside the form.
        /// </summary>
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext = null;
        #pragma warning disable 0169
        /// <summary>
        /// Holds the rendered text of asp-route-briefingId between EndWriteTagHelperAttribute and
        /// its copy into RouteValues.
        /// </summary>
        private string __tagHelperStringValueBuffer = null;
        #pragma warning restore 0169
        /// <summary>
        /// Backing field for the scope manager below. It stays null until the first access.
        /// </summary>
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Creates the scope manager on first use, passing the page's writing-scope methods so tag
        /// helper bodies are captured apart from the main output.
        /// </summary>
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
        /// <summary>
        /// Form helper instances are created afresh in each ExecuteAsync call and then bound to the
        /// form's attributes.
        /// </summary>
        private Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        #pragma warning disable 1998
        public async override Task ExecuteAsync()
        {
            // Layout and ViewBag values are set before any output. The named layout wraps
            // everything this method writes.
            ViewBag.BodyClass = "info-complemento";
            Layout = "_Layout";
            // The step list marks three of its four items active, matching the step-03 class on
            // the article below.
            WriteLiteral(@"<section id=""steps"">
    <div class=""container"">
        <article>
            <ul>
                <li class=""active""><span>Cores</span></li>
                <li class=""active""><span>Objetivo</span></li>
                <li class=""active""><span>Pessoas</span></li>
                <li><span>Observações</span></li>
            </ul>
        </article>
    </div>
</section>
<section id=""content"">
    <div class=""container"">
        <article class=""info-complemento step-03"">
            <header>
");
            // ViewBag is dynamic, so this is a runtime string comparison. A missing or null
            // PartnerCode is not equal to "JSM" and falls through to the second heading.
            if (@ViewBag.PartnerCode == "JSM")
            {
                WriteLiteral("                    <h2>Qual o seu público predominante?</h2>\r\n");
            }
            else
            {
                WriteLiteral("                    <h2>Com quem você divide seu espaço?</h2>\r\n");
            }
            WriteLiteral("\r\n\r\n\r\n                <p>Selecione todos os que se aplicam.</p>\r\n            </header>");
#line 31 "D:\Belnono\belnono\Views\Project\Sharing.cshtml"
             // The `as bool?` cast turns a missing key, a null, or a non-bool value into null.
             // None of these equal true, so the error block shows only when the flag is exactly
             // true.
             if (ViewData["has_errors"] as bool? == true)
            {

#line default
#line hidden
            WriteLiteral("                <div class=\"general-feedback error\">\r\n                    <h3>Ops! Algo deu errado.</h3>\r\n                    <p>Você precisa escolher pelo menos uma opção.</p>\r\n                </div>");
#line 37 "D:\Belnono\belnono\Views\Project\Sharing.cshtml"
            }

#line default
#line hidden
            WriteLiteral("            ");
            // Starts the form element's scope. The id string is an opaque key for this element.
            // The lambda is its child content, run later when the helpers ask for it rather than
            // here.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "d0c3c589db2c5df43b31d3846454a97580c5845f55f23080737043df08206ab96575", async() => {
                WriteLiteral("\r\n                <fieldset>\r\n\r\n");
#line 43 "D:\Belnono\belnono\Views\Project\Sharing.cshtml"
                     // Index i ties each checkbox to its label. For example, i = 0 gives id
                     // "opcao-0" on the input and for="opcao-0" on the label, so clicking the
                     // label toggles that box.
                     for (int i = 0; i < Model.Count(); i++){

#line default
#line hidden
                WriteLiteral("                    <div class=\"field\">\r\n                        <input");
                // The id attribute is built from two parts, the literal "opcao-" and the loop
                // index.
                BeginWriteAttribute("id", " id=\"", 1599, "\"", 1612, 2);
                WriteAttributeValue("", 1604, "opcao-", 1604, 6, true);
#line 45 "D:\Belnono\belnono\Views\Project\Sharing.cshtml"
WriteAttributeValue("", 1610, i, 1610, 2, false);

#line default
#line hidden
                EndWriteAttribute();
                // Every checkbox shares this name, so a submitted form carries one sharingId entry
                // per checked box. Unchecked boxes send nothing.
                WriteLiteral(" name=\"sharingId\"");
                BeginWriteAttribute("value", " value=\"", 1630, "\"", 1650, 1);
#line 45 "D:\Belnono\belnono\Views\Project\Sharing.cshtml"
// The checkbox value is the item's ID, which is what reaches the server as a sharingId.
WriteAttributeValue("", 1638, Model[i].ID, 1638, 12, false);

#line default
#line hidden
                EndWriteAttribute();
                WriteLiteral(" type=\"checkbox\">\r\n\r\n\r\n");
#line 48 "D:\Belnono\belnono\Views\Project\Sharing.cshtml"
                        // There are four label variants: with or without an icon span, each split
                        // by question length. Only the icon test looks at IconClass, so null and
                        // empty both take the plain branch.
                        if(!String.IsNullOrEmpty(Model[i].IconClass))
                        {
                            // Length is measured on Question.ToString(). The bound is inclusive: a
                            // 36-character question takes the short branch with two trailing line
                            // breaks, while 37 characters does not.
                            if(Model[i].Question.ToString().Length <= 36 )
                            {

#line default
#line hidden
                WriteLiteral("                                <label");
                BeginWriteAttribute("for", " for=\"", 1919, "\"", 1933, 2);
                WriteAttributeValue("", 1925, "opcao-", 1925, 6, true);
#line 51 "D:\Belnono\belnono\Views\Project\Sharing.cshtml"
WriteAttributeValue("", 1931, i, 1931, 2, false);

#line default
#line hidden
                EndWriteAttribute();
                WriteLiteral("><span");
                BeginWriteAttribute("class", " class=\"", 1940, "\"", 1972, 2);
                WriteAttributeValue("", 1948, "icon", 1948, 4, true);
#line 51 "D:\Belnono\belnono\Views\Project\Sharing.cshtml"
// The leading " " prefix joins the two parts. An IconClass of "a" yields class="icon a".
WriteAttributeValue(" ", 1952, Model[i].IconClass, 1953, 19, false);

#line default
#line hidden
                EndWriteAttribute();
                WriteLiteral("></span>");
#line 51 "D:\Belnono\belnono\Views\Project\Sharing.cshtml"
                                                                                                                    // Write HTML-encodes the question text, so markup
                                                                                                                    // inside it appears as text rather than tags.
                                                                                                                    Write(Model[i].Question);

#line default
#line hidden
                WriteLiteral(" <br /><br /></label>\r\n");
#line 52 "D:\Belnono\belnono\Views\Project\Sharing.cshtml"
                            }
                            else
                            {

#line default
#line hidden
                WriteLiteral("                                <label");
                BeginWriteAttribute("for", " for=\"", 2156, "\"", 2170, 2);
                WriteAttributeValue("", 2162, "opcao-", 2162, 6, true);
#line 55 "D:\Belnono\belnono\Views\Project\Sharing.cshtml"
WriteAttributeValue("", 2168, i, 2168, 2, false);

#line default
#line hidden
                EndWriteAttribute();
                WriteLiteral("><span");
                BeginWriteAttribute("class", " class=\"", 2177, "\"", 2209, 2);
                WriteAttributeValue("", 2185, "icon", 2185, 4, true);
#line 55 "D:\Belnono\belnono\Views\Project\Sharing.cshtml"
WriteAttributeValue(" ", 2189, Model[i].IconClass, 2190, 19, false);

#line default
#line hidden
                EndWriteAttribute();
                WriteLiteral("></span>");
#line 55 "D:\Belnono\belnono\Views\Project\Sharing.cshtml"
                                                                                                                    Write(Model[i].Question);

#line default
#line hidden
                WriteLiteral("</label>\r\n");
#line 56 "D:\Belnono\belnono\Views\Project\Sharing.cshtml"
                            }
                        }
                        else
                        {
#line default
#line hidden
#line 59 "D:\Belnono\belnono\Views\Project\Sharing.cshtml"
                            // This is the no-icon branch, which applies the same 36-character rule
                            // to a label holding only the text.
                            if(Model[i].Question.ToString().Length <= 36 )
                            {

#line default
#line hidden
                WriteLiteral("                                <label");
                BeginWriteAttribute("for", " for=\"", 2498, "\"", 2512, 2);
                WriteAttributeValue("", 2504, "opcao-", 2504, 6, true);
#line 61 "D:\Belnono\belnono\Views\Project\Sharing.cshtml"
WriteAttributeValue("", 2510, i, 2510, 2, false);

#line default
#line hidden
                EndWriteAttribute();
                WriteLiteral(">");
#line 61 "D:\Belnono\belnono\Views\Project\Sharing.cshtml"
                                                        Write(Model[i].Question);

#line default
#line hidden
                WriteLiteral(" <br /><br /></label>\r\n");
#line 62 "D:\Belnono\belnono\Views\Project\Sharing.cshtml"
                            }
                            else
                            {

#line default
#line hidden
                WriteLiteral("                                <label");
                BeginWriteAttribute("for", " for=\"", 2689, "\"", 2703, 2);
                WriteAttributeValue("", 2695, "opcao-", 2695, 6, true);
#line 65 "D:\Belnono\belnono\Views\Project\Sharing.cshtml"
WriteAttributeValue("", 2701, i, 2701, 2, false);

#line default
#line hidden
                EndWriteAttribute();
                WriteLiteral(">");
#line 65 "D:\Belnono\belnono\Views\Project\Sharing.cshtml"
                                                        Write(Model[i].Question);

#line default
#line hidden
                WriteLiteral("</label>\r\n");
#line 66 "D:\Belnono\belnono\Views\Project\Sharing.cshtml"
                            }
                        }
                        
#line default
#line hidden
                // Closes the field div opened for this item, once per loop pass.
                WriteLiteral("\r\n\r\n\r\n\r\n                    </div>\r\n");
#line 73 "D:\Belnono\belnono\Views\Project\Sharing.cshtml"
                    }

#line default
#line hidden
                // The submit button follows the loop. With an empty model the form still renders,
                // holding only the button.
                WriteLiteral("\r\n                    <div class=\"field\">\r\n                        <button type=\"submit\">Continuar</button>\r\n                    </div>\r\n                </fieldset>\r\n            ");
            }
            );
            // Both helpers attach to the same form element and run in the order they are added to
            // the context.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            // This helper writes any content queued for the end of the form, such as hidden inputs
            // registered during the body.
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // The static attributes supply method post, controller Project and action Sharing.
            // Recording each one on the context keeps it among the element's bound attributes.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.Method = (string)__tagHelperAttribute_0.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.Controller = (string)__tagHelperAttribute_1.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_1);
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.Action = (string)__tagHelperAttribute_2.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_2);
            // The briefingId entry is written into RouteValues below. If that dictionary is
            // absent, rendering stops with an InvalidOperationException naming the attribute.
            if (__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.RouteValues == null)
            {
                throw new InvalidOperationException(InvalidTagHelperIndexerAssignment("asp-route-briefingId", "Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper", "RouteValues"));
            }
            // Captures ViewData["briefing_id"] as text, since route values here are stored as
            // strings.
            BeginWriteTagHelperAttribute();
#line 41 "D:\Belnono\belnono\Views\Project\Sharing.cshtml"
                                                    WriteLiteral(ViewData["briefing_id"]);

#line default
#line hidden
            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            // The form helper reads RouteValues when building the action URL. For example, a
            // briefing_id of 42 becomes briefingId "42".
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.RouteValues["briefingId"] = __tagHelperStringValueBuffer;
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-route-briefingId", __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.RouteValues["briefingId"], global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            // Runs both helpers on the form element. If neither replaced the content,
            // SetOutputContentAsync renders the lambda body into the output.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished form element, then End pops back to the context that was current
            // before Begin.
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\r\n        </article>\r\n    </div>\r\n</section>\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked with RazorInject are set by the page activator before ExecuteAsync
        /// runs. Their private setters keep them unchanged inside the view.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<List<global::Belnono.Domain.Models.ComplementarySharingQuestion>> Html { get; private set; }
        /// <summary>
        /// One runner per page instance, used for the single form element.
        /// </summary>
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        /// <summary>
        /// Static and read-only, so every instance of this page shares these three attribute
        /// objects.
        /// </summary>
        private static readonly Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("method", (object)("post"), Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("asp-controller", (object)("Project"), Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("asp-action", (object)("Sharing"), Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
    }
}
#pragma warning restore 1591
