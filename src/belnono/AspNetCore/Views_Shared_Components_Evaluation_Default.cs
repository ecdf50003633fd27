/*
 * Renders an evaluation panel inside a form. If the model holds at least one question, the panel
 * shows the saved answers read-only: star radios for rating questions and a textarea for every
 * other kind. If the model is null or empty, it shows a fixed blank form with four star-rating
 * questions, a comments box and a submit button. Both branches wrap their markup in a form handled
 * by the form tag helpers. They follow the same sequence: begin a tag helper scope, attach the
 * helpers and the id attribute, run them, write the result and end the scope.
 */
#pragma checksum "D:\Documents\GitHub\belnono\Views\Shared\Components\Evaluation\Default.cshtml" "SHA256" "a7265fe80a54d85c90429829d7380016bb101f7beeb19261b072a73bdc0f8379"
namespace AspNetCore
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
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
    /// Each attribute records the SHA256 hash of a view source file, so the runtime can detect when
    /// this class no longer matches Default.cshtml or _ViewImports.cshtml.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"a7265fe80a54d85c90429829d7380016bb101f7beeb19261b072a73bdc0f8379", @"/Views/Shared/Components/Evaluation/Default.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"5408a9ff11e678d62d049ff634e969a853e114ced33b2d8f423b190c9372d9bb", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared_Components_Evaluation_Default : Microsoft.AspNetCore.Mvc.Razor.RazorPage<IEnumerable<belnono.Models.ViewModels.EvaluationQuestionsViewModel>>
    {
        /// <summary>
        /// This is a static, read-only id="evaluation" attribute. Both branches add the same
        /// instance to their form, so the form always gets that id whichever branch runs.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("id", new global::Microsoft.AspNetCore.Html.HtmlString("evaluation"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #line hidden
        #pragma warning disable 0169
        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        /// <summary>
        /// This holds the context of the form tag currently being processed. Begin replaces it and
        /// End restores the enclosing one, so it is only meaningful between those two calls.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext = null;
        /// <summary>
        /// The runner executes every helper added to an execution context; one instance is reused
        /// for both forms.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// The scope manager is created on first use and then cached in the backing field, so both
        /// branches share one stack of tag helper scopes.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    // Passing the page's start and end writing-scope methods lets the manager send
                    // everything the form body writes into a buffer instead of straight to the
                    // response.
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// These fields hold the helpers for whichever form is being built. Each branch overwrites
        /// them with fresh instances from CreateTagHelper.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        /// <summary>
        /// The method writes the page in a single pass. The branch on the model decides between the
        /// read-only answers and the blank form.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
#line 4 "D:\Documents\GitHub\belnono\Views\Shared\Components\Evaluation\Default.cshtml"
 // The null check short-circuits, so Count() never runs on a null model. Count() enumerates the
 // sequence once, and the loop below enumerates it again.
 if (Model != null && Model.Count() >0) { 

#line default
#line hidden
            WriteLiteral("<article class=\"projeto details\">\r\n    ");
            // Begin only registers the lambda as the form's body and does not run it here. The
            // lambda runs later inside SetOutputContentAsync, and its writes go into the scope
            // buffer.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "a7265fe80a54d85c90429829d7380016bb101f7beeb19261b072a73bdc0f83793977", async() => {
                WriteLiteral("\r\n        <fieldset class=\"review\">\r\n            <h2>Sua avaliação</h2>\r\n\r\n");
#line 7 "D:\Documents\GitHub\belnono\Views\Shared\Components\Evaluation\Default.cshtml"
                 // The counter is local to the body lambda, so it starts at zero every time the
                 // body is rendered.
                 var question = 0;
                 foreach (var item in Model) {
// Only the Classificação type gets star radios; any other tipo value falls through to the textarea
// branch.
if(item.tipo == TipoQuestions.Classificação)
                    {
                    // The counter is incremented before any markup is written, so the first rating
                    // question gets id prefix question1. Non-rating items do not advance it. For
                    // tipos [Classificação, other, Classificação], the ids are question1-star*,
                    // then a textarea, then question2-star*.
                    question++;

#line default
#line hidden
                    WriteLiteral("                    <div class=\"field evaluation\">\r\n                        <h3>");
#line 9 "D:\Documents\GitHub\belnono\Views\Shared\Components\Evaluation\Default.cshtml"
                       // Write HTML-encodes the question text inside the h3.
                       Write(item.pergunta);

#line default
#line hidden
                    // The counter is joined into the literal to give each rating its own radio
                    // ids, such as question2-star5, which the following label's for attribute
                    // points at.
                    WriteLiteral("</h3>\r\n                        <div class=\"rating\">\r\n                            <input id=\"question" + question + "-star5\" type=\"radio\" readonly=\"readonly\" ");
#line 11 "D:\Documents\GitHub\belnono\Views\Shared\Components\Evaluation\Default.cshtml"
                                                                                                      // Each star compares respostas with its own digit as
                                                                                                      // an exact string match. For respostas "4", only
                                                                                                      // star4 gets the checked text. Null, "04" or " 4"
                                                                                                      // match no star, and all five are written unchecked.
                                                                                                      Write(item.respostas=="5" ? "checked='checked'" : "");

#line default
#line hidden
                    WriteLiteral("  value=\"5\">\r\n                            <label for=\"question" + question + "-star5\" title=\"Nota 5\" class=\"full\"></label>\r\n                            <input id=\"question" + question + "-star4\" type=\"radio\" readonly=\"readonly\" ");
#line 13 "D:\Documents\GitHub\belnono\Views\Shared\Components\Evaluation\Default.cshtml"
                                                                                                      // This is the same exact comparison against "4".
                                                                                                      Write(item.respostas=="4" ? "checked='checked'" : "");

#line default
#line hidden
                    WriteLiteral("  value=\"4\">\r\n                            <label for=\"question" + question + "-star4\" title=\"Nota 4\" class=\"full\"></label>\r\n                            <input id=\"question" + question + "-star3\" type=\"radio\" readonly=\"readonly\" ");
#line 15 "D:\Documents\GitHub\belnono\Views\Shared\Components\Evaluation\Default.cshtml"
                                                                                                      // This is the same exact comparison against "3".
                                                                                                      Write(item.respostas=="3" ? "checked='checked'" : "");

#line default
#line hidden
                    WriteLiteral("  value=\"3\">\r\n                            <label for=\"question" + question + "-star3\" title=\"Nota 3\" class=\"full\"></label>\r\n                            <input id=\"question" + question + "-star2\" type=\"radio\" readonly=\"readonly\" ");
#line 17 "D:\Documents\GitHub\belnono\Views\Shared\Components\Evaluation\Default.cshtml"
                                                                                                      // This is the same exact comparison against "2".
                                                                                                      Write(item.respostas=="2" ? "checked='checked'" : "");

#line default
#line hidden
                    WriteLiteral("  value=\"2\">\r\n                            <label for=\"question" + question + "-star2\" title=\"Nota 2\" class=\"full\"></label>\r\n                            <input id=\"question" + question + "-star1\" type=\"radio\" readonly=\"readonly\" ");
#line 19 "D:\Documents\GitHub\belnono\Views\Shared\Components\Evaluation\Default.cshtml"
                                                                                                      // This is the same exact comparison against "1", the
                                                                                                      // last of the five stars, which run from 5 down to
                                                                                                      // 1.
                                                                                                      Write(item.respostas=="1" ? "checked='checked'" : "");

#line default
#line hidden
                    WriteLiteral("  value=\"1\">\r\n                            <label for=\"question" + question + "-star1\" title=\"Nota 1\" class=\"full\"></label>\r\n                        </div>\r\n                    </div>\r\n");
#line 22 "D:\Documents\GitHub\belnono\Views\Shared\Components\Evaluation\Default.cshtml"
                    }
                    else
                    {

#line default
#line hidden
                    // Every item whose tipo is not Classificação shows its answer as read-only
                    // text under its question.
                    WriteLiteral("                    <div class=\"field evaluation\">\r\n                        <h3>");
#line 25 "D:\Documents\GitHub\belnono\Views\Shared\Components\Evaluation\Default.cshtml"
                       Write(item.pergunta);

#line default
#line hidden
                    WriteLiteral("</h3>\r\n                        <textarea id=\"moreInfo\" readonly=\"readonly\" name=\"moreInfo\" rows=\"3\">\r\n                            ");
#line 27 "D:\Documents\GitHub\belnono\Views\Shared\Components\Evaluation\Default.cshtml"
                       // Write HTML-encodes respostas, so the answer shows as text inside the
                       // textarea rather than as markup.
                       Write(item.respostas);

#line default
#line hidden
                    WriteLiteral("\r\n                        </textarea>\r\n                    </div>                  \r\n");
#line 30 "D:\Documents\GitHub\belnono\Views\Shared\Components\Evaluation\Default.cshtml"
                    }
                    }

#line default
#line hidden
                    // This closes the fieldset at the end of the body lambda. It runs only after
                    // the loop has written every item.
                    WriteLiteral("\r\n        </fieldset>\r\n    ");
            }
            );
            // The helpers are created after Begin so they join the new execution context.
            // FormTagHelper handles the form tag itself, and RenderAtEndOfFormTagHelper writes any
            // content queued for the end of the form.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // The static id attribute is attached so that it appears on the form tag the helpers
            // produce.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            // RunAsync lets every attached helper process the form. A helper may replace the body
            // content during this step.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If no helper set the content, SetOutputContentAsync runs the body lambda, which is
            // where the questions loop actually executes.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // The finished form, including its start tag, attributes and body, is written to the
            // page only now.
            Write(__tagHelperExecutionContext.Output);
            // End pops the form's scope and returns the enclosing context, so the field is reset
            // before the next tag helper or branch.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\r\n</article>\r\n");
#line 32 "D:\Documents\GitHub\belnono\Views\Shared\Components\Evaluation\Default.cshtml"
} else { 

#line default
#line hidden
            // This branch runs when the model is null or has no items and shows an empty form to
            // fill in.
            WriteLiteral("<article class=\"projeto details\">\r\n    ");
            // This Begin call uses its own unique id, so the framework keeps this form's scope
            // separate from the read-only form's.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "a7265fe80a54d85c90429829d7380016bb101f7beeb19261b072a73bdc0f837910976", async() => {
                // The blank form has four fixed questions. Within each question the radios share
                // one name (rating-1 to rating-4), so only one star per question can be selected.
                // The comments are posted under the name moreInfo.
                WriteLiteral(@"
        <fieldset class=""review"">
            <h2>Sua avaliação</h2>
            <div class=""field evaluation"">
                <h3>Como você avalia o atendimento?</h3>
                <div class=""rating"">
                    <input id=""question1-star5"" type=""radio"" name=""rating-1"" value=""5"">
                    <label for=""question1-star5"" title=""Nota 5"" class=""full""></label>
                    <input id=""question1-star4"" type=""radio"" name=""rating-1"" value=""4"">
                    <label for=""question1-star4"" title=""Nota 4"" class=""full""></label>
                    <input id=""question1-star3"" type=""radio"" name=""rating-1"" value=""3"">
                    <label for=""question1-star3"" title=""Nota 3"" class=""full""></label>
                    <input id=""question1-star2"" type=""radio"" name=""rating-1"" value=""2"">
                    <label for=""question1-star2"" title=""Nota 2"" class=""full""></label>
                    <input id=""question1-star1"" type=""radio"" name=""rating-1"" value=""1"">
                    <label for=""question1-star1"" title=""Nota 1"" class=""full""></label>
                </div>
            </div>
            <div class=""field evaluation"">
                <h3>Como você avalia a qualidade do serviço do seu profissional?</h3>
                <div class=""rating"">
                    <input id=""question2-star5"" type=""radio"" name=""rating-2"" value=""5"">
                    <label for=""question2-star5"" title=""Nota 5"" class=""full""></label>
                    <input id=""question2-star4"" type=""radio"" name=""rating-2"" value=""4"">
                    <label for=""question2-star4"" title=""Nota 4"" class=""full""></label>
                    <input id=""question2-star3"" type=""radio"" name=""rating-2"" value=""3"">
                    <label for=""question2-star3"" title=""Nota 3"" class=""full""></label>
                    <input id=""question2-star2"" type=""radio"" name=""rating-2"" value=""2"">
                    <label for=""question2-star2"" title=""Nota 2"" class=""full""></label>
                    <input id=""question2-star1"" type=""radio"" name=""rating-2"" value=""1"">
                    <label for=""question2-star1"" title=""Nota 1"" class=""full""></label>
                </div>
            </div>
            <div class=""field evaluation"">
                <h3>Como você avalia a experiência com a plataforma?</h3>
                <div class=""rating"">
                    <input id=""question3-star5"" type=""radio"" name=""rating-3"" value=""5"">
                    <label for=""question3-star5"" title=""Nota 5"" class=""full""></label>
                    <input id=""question3-star4"" type=""radio"" name=""rating-3"" value=""4"">
                    <label for=""question3-star4"" title=""Nota 4"" class=""full""></label>
                    <input id=""question3-star3"" type=""radio"" name=""rating-3"" value=""3"">
                    <label for=""question3-star3"" title=""Nota 3"" class=""full""></label>
                    <input id=""question3-star2"" type=""radio"" name=""rating-3"" value=""2"">
                    <label for=""question3-star2"" title=""Nota 2"" class=""full""></label>
                    <input id=""question3-star1"" type=""radio"" name=""rating-3"" value=""1"">
                    <label for=""question3-star1"" title=""Nota 1"" class=""full""></label>
                </div>
            </div>
            <div class=""field evaluation"">
                <h3>O serviço atendeu as suas expectativas?</h3>
                <div class=""rating"">
                    <input id=""question4-star5"" type=""radio"" name=""rating-4"" value=""5"">
                    <label for=""question4-star5"" title=""Nota 5"" class=""full""></label>
                    <input id=""question4-star4"" type=""radio"" name=""rating-4"" value=""4"">
                    <label for=""question4-star4"" title=""Nota 4"" class=""full""></label>
                    <input id=""question4-star3"" type=""radio"" name=""rating-4"" value=""3"">
                    <label for=""question4-star3"" title=""Nota 3"" class=""full""></label>
                    <input id=""question4-star2"" type=""radio"" name=""rating-4"" value=""2"">
                    <label for=""question4-star2"" title=""Nota 2"" class=""full""></label>
                    <input id=""question4-star1"" type=""radio"" name=""rating-4"" value=""1"">
                    <label for=""question4-star1"" title=""Nota 1"" class=""full""></label>
                </div>
            </div>
            <div class=""field evaluation"">
                <h3>Você tem alguma outra observação?</h3>
                <textarea id=""moreInfo"" name=""moreInfo"" rows=""3""></textarea>
            </div>
            <div class=""field"">
                <button type=""submit"">Enviar</button>
            </div>
        </fieldset>
    ");
            }
            );
            // The helper setup, run and write steps repeat those of the read-only form, so changes
            // to one branch usually belong in both.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // The closing article tag is written after the form output, so it follows the End call
            // and sits outside the form scope.
            WriteLiteral("\r\n\r\n</article>\r\n");
#line 97 "D:\Documents\GitHub\belnono\Views\Shared\Components\Evaluation\Default.cshtml"
}

#line default
#line hidden
        }
        #pragma warning restore 1998
        /// <summary>
        /// The framework sets these RazorInject properties when it activates the page, before
        /// ExecuteAsync runs.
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
        /// The HTML helper is typed to the same question sequence as Model.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<IEnumerable<belnono.Models.ViewModels.EvaluationQuestionsViewModel>> Html { get; private set; }
    }
}
#pragma warning restore 1591
