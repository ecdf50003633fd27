#pragma warning disable 1591

namespace AspNetCore
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    #nullable restore
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"2c080a5be8a671d1abbffd35cf51dc7166de800a5bfc3efcd2d727e7ac1a8e6f", @"/Views/Home/Index.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"5408a9ff11e678d62d049ff634e969a853e114ced33b2d8f423b190c9372d9bb", @"/Views/_ViewImports.cshtml")]
    public class Views_Home_Index : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<System.Boolean>
    {
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("asp-controller", "Project", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("asp-action", "Style", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("button"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private string __tagHelperStringValueBuffer;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.AnchorTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n\r\n");
#nullable restore
#line 4 "/Views/Home/Index.cshtml"
  
    ViewBag.BodyClass = "home";
    Layout = "_Layout";
    Dictionary<string, string> env = new Dictionary<string, string>();
    env.Add("P", "2");
    env.Add("t", "1");

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n\r\n");
            DefineSection("facebook", async() => {
                WriteLiteral("\r\n        <meta property=\"og:image\" content=\"https://belnono.example/assets/img/foto-depois.jpg\">\r\n        <meta property=\"og:url\" content=\"https://belnono.example\" />\r\n        <meta property=\"og:title\" content=\"Belnono\" />\r\n        <meta property=\"og:description\" content=\"Transformar seu ambiente, renova você!\" />\r\n    ");
            }
            );
            WriteLiteral(@"
    <section id=""hero"">
        <article data-expand=""both"" class=""hero"">
            <video autoplay loop muted class=""videobg"">
                <source src=""/assets/videos/video.mp4"" type=""video/mp4"">
                <source src=""/assets/videos/video.webm"" type=""video/webm"">
                <source src=""/assets/videos/video.ogv"" type=""video/ogg"">
            </video>
            <canvas class=""canvasvideobg""></canvas>
            <div class=""photo""><img data-srcset-base=""/assets/img/hero/"" data-srcset-ext="".jpg"" data-srcset=""video-s 400w 1x, video-s@2x 400w 2x, video-s@3x 400w 3x, video-t 800w 1x, video-t@2x 800w 2x, video-t@3x 800w 3x, video 1280w 1x, video@2x 1280w 2x, video@3x 1280w 3x, video@2x 1680w 2x"" title=""#text""></div>
            <div class=""caption"">
                <div class=""forceMiddle"">
                    <div class=""text"">
                        <h2>Transformar seu amb");
            WriteLiteral("iente, renova você!</h2>\r\n                        <p>Tudo o que você buscava: uma solução dinâmica, rápida e acessível para transformar seu espaço.</p>\r\n\r\n                        <p>Decoração profissional a partir de <strong>R$ 699</strong>.</p>");
#nullable restore
#line 29 "/Views/Home/Index.cshtml"
                                                                                                                                              __tagHelperExecutionContext = __tagHelperScopeManager.Begin("a", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "2c080a5be8a671d1abbffd35cf51dc7166de800a5bfc3efcd2d727e7ac1a8e6f6293", async() => {
                WriteLiteral("Comece sua transformação!");
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.AnchorTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper.Controller = (string)__tagHelperAttribute_0.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper.Action = (string)__tagHelperAttribute_1.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_1);
            __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper.RouteValues = env;
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-all-route-data", __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper.RouteValues, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_2);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
#line 29 "/Views/Home/Index.cshtml"
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write((__tagHelperExecutionContext.Output));
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral(@"
                    </div>
                </div>
            </div>
        </article>
    </section>
    <section id=""content"">
        <div class=""container"">
");
#nullable restore
#line 38 "/Views/Home/Index.cshtml"
             Write(await Html.PartialAsync("_buy", Model));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"            <article data-expand=""both"" class=""howTo"">
                <div id=""howTo"" class=""tabs-main-wrapper"">
                    <ul class=""tabs"">
                        <li class=""active""><a href=""#panel-1"">Antes</a></li>
                        <li><a href=""#panel-2"">Transformação</a></li>
                        <li><a href=""#panel-3"">Depois</a></li>
                    </ul>
                    <div class=""tabs-container"">
                        <div class=""t-c clearfix"">
                            <section id=""panel-1"" class=""tabs-contents active"">
                                <div class=""photo""><img src=""/assets/img/foto-antes.jpg"" srcset=""/assets/img/foto-antes@2x.jpg 2x, /assets/img/foto-antes@3x.jpg 3x""></div>
                                <div class=""text"">
                                    <h3>Qual é sua necessidade?<br>O que você curte em decoração?</h3>
                                    <p>Responda nosso teste de estilo e usaremos o resultado para encontrar o Belnono ideal para sua transforma");
            WriteLiteral(@"ção. Depois, você envia as medidas e imagens do ambiente que você quer montar para ele, por meio da nossa plataforma.</p>
                                </div>
                            </section>
                            <section id=""panel-2"" class=""tabs-contents"">
                                <div class=""photo""><img src=""/assets/img/foto-transformacao.jpg"" srcset=""/assets/img/foto-transformacao@2x.jpg 2x, /assets/img/foto-transformacao@3x.jpg 3x""></div>
                                <div class=""text"">
                                    <h3>Como você quer e com a sua colaboração!</h3>
                                    <p>Com base no seu perfil, o Belnono elabora um painel de estilo, a planta e a proposta de decoração do seu cômodo. Você pode conversar com seu Belnono e dar suas opiniões durante todo o processo de concepção do seu novo espaço.</p>
                                </div>
                            </section>
                            <section id=""panel-3"" class=""tabs-contents"">
     ");
            WriteLiteral(@"                           <div class=""photo""><img src=""/assets/img/foto-depois.jpg"" srcset=""/assets/img/foto-depois@2x.jpg 2x, /assets/img/foto-depois@3x.jpg 3x""></div>
                                <div class=""text"">
                                    <h3>Renovação do seu ambiente, sua renovação!</h3>
                                    <p>Depois de aprovar a proposta, nós te daremos todas as ferramentas para que você possa, ao seu tempo, transformar seu design em realidade. Nós entregamos uma lista de compras personalizada, com a indicação de onde encontrar cada um dos itens selecionados pelo seu Belnono.</p>
                                </div>
                            </section>
                        </div>
                    ");
            WriteLiteral("</div>\r\n                </div>\r\n            </article>\r\n            <article id=\"styleTest\" data-expand=\"both\" class=\"styleTest\">\r\n                <header>\r\n                    <h2>Faça nosso Quiz para descobrir seu estilo! É gratuito!</h2>");
#nullable restore
#line 69 "/Views/Home/Index.cshtml"
                                                                                  __tagHelperExecutionContext = __tagHelperScopeManager.Begin("a", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "2c080a5be8a671d1abbffd35cf51dc7166de800a5bfc3efcd2d727e7ac1a8e6f12109", async() => {
                WriteLiteral("Fazer nosso Quiz");
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.AnchorTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper.Controller = (string)__tagHelperAttribute_0.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper.Action = (string)__tagHelperAttribute_1.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_1);
            __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper.RouteValues = env;
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-all-route-data", __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper.RouteValues, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_2);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
#line 69 "/Views/Home/Index.cshtml"
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write((__tagHelperExecutionContext.Output));
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral(@"
                </header>
            </article>
            <article id=""whoDid"" data-expand=""both"" class=""whoDid"">
                <header>
                    <h2>Depoimentos</h2>
                </header>
                <ul id=""carrousel"" class=""carrousel"">
                    <li>
                        <div class=""photo"">
                            <img src=""/assets/img/depoimentos/foto-depoimento-01.jpg"" class=""full"">
                            <div class=""gallery""><img src=""/assets/img/depoimentos/thumb-depoimento-01.jpg"" data-zoom=""/assets/img/depoimentos/foto-depoimento-01.jpg"" class=""thumb""><img src=""/assets/img/depoimentos/thumb-depoimento-02.jpg"" data-zoom=""/assets/img/depoimentos/foto-depoimento-02.jpg"" class=""thumb""><img src=""/assets/img/depoimentos/thumb-depoimento-03.jpg"" data-zoom=""/assets/img/depoimentos/foto-depoimento-03.jpg"" class=""thumb""></div>
                        </div>
                        <div class=""text"">
                   ");
            WriteLiteral(@"         <div class=""forceMiddle"">
                                <h3>Quarto do Rafael</h3>
                                <p>O Rafael tem um estilo contemporâneo, veja como o quarto ficou a cara dele!</p>
                                <q>A solução dada pelo Belnono para meu quarto casou perfeitamente com o restante da casa, além de ter otimizado muito o meu espaço. Superou as minhas expectativas!</q>
                            </div>
                        </div>
                    </li>
                    <li>
                        <div class=""photo"">
                            <img src=""/assets/img/depoimentos/foto-depoimento-15.jpg"" class=""full"">
                            <div class=""gallery""><img src=""/assets/img/depoimentos/thumb-depoimento-15.jpg"" data-zoom=""/assets/img/depoimentos/foto-depoimento-15.jpg"" class=""thumb""><img src=""/assets/img/depoimentos/thumb-depoimento-16.jpg"" data-zoom=""/assets/img/depoimentos/foto-depoimento-16.jpg"" class=""thumb""><img src=""/assets/img/depoimentos/thumb-depoimento-17.jpg"" data-zoom=""/assets/img/depoimentos/foto-depoimento-17" +
                @".jpg"" class=""thumb""><img src=""/assets/img/depoimentos/thumb-depoimento-18.jpg"" data-zoom=""/assets/img/depoimentos/foto-depoimento-18.jpg"" class=""thumb""><img src=""/assets/img/depoimentos/thumb-depoimento-19.jpg"" data-zoom=""/assets/img/depoimentos/foto-depoimento-19.jpg"" class=""thumb""></div>
                        </div>
                        <div class=""text"">
                            <div class=""forceMiddle"">
                                <h3>Brinquedoteca das filhas da Carla</h3>
                                <p>A Carla tem um estilo mais arrojado, e queria uma linguagem Candy, veja como ficou!</p>
                                <q>Antes de começarmos me perguntava como seria nossa comunicação discutindo um projeto à distância, mas essa parte realmente me surpreendeu. Não apenas foi absolutamente tranquila a troca de ideias, mas também a forma como vcs conseguiram traduzir exatamente o que eu queria de um jeito muito melhor do que eu imaginava ser possível");
            WriteLiteral(@". Adorei! </q>
                            </div>
                        </div>
                    </li>
                    <li>
                        <div class=""photo"">
                            <img src=""/assets/img/depoimentos/foto-depoimento-07.jpg"" class=""full"">
                            <div class=""gallery""><img src=""/assets/img/depoimentos/thumb-depoimento-07.jpg"" data-zoom=""/assets/img/depoimentos/foto-depoimento-07.jpg"" class=""thumb""><img src=""/assets/img/depoimentos/thumb-depoimento-08.jpg"" data-zoom=""/assets/img/depoimentos/foto-depoimento-08.jpg"" class=""thumb""><img src=""/assets/img/depoimentos/thumb-depoimento-09.jpg"" data-zoom=""/assets/img/depoimentos/foto-depoimento-09.jpg"" class=""thumb""><img src=""/assets/img/depoimentos/thumb-depoimento-10.jpg"" data-zoom=""/assets/img/depoimentos/foto-depoimento-10.jpg"" class=""thumb""><img src=""/assets/img/depoimentos/thumb-depoimento-11.jpg"" data-zoom=""/assets/img/depoimentos/foto-depoimento-11.jpg"" class=""thumb""></div>
             ");
            WriteLiteral(@"           </div>
                        <div class=""text"">
                            <div class=""forceMiddle"">
                                <h3>Cozinha da Marina</h3>
                                <p>A Marina tem um estilo bem moderno casual, veja como ficou sua cozinha!</p>
                                <q>De forma rápida e dinâmica a Belnono me apresentou a proposta de uma cozinha prática e super-moderna. Fiquei muito feliz com o resultado! Agora quero fazer minha sala com a Belnono também.</q>
                            </div>
                        </div>
                    </li>
                    <li>
                        <div class=""photo"">
                            <img src=""/assets/img/depoimentos/foto-depoimento-04.jpg"" class=""full"">
                            <div class=""gallery""><img src=""/assets/img/depoimentos/thumb-depoimento-04.jpg"" data-zoom=""/assets/img/depoimentos/foto-depoimento-04.jpg"" class=""thumb""><img src=""/assets/img/depoimentos/thumb-depoimento-05.jpg"" data-zoom=""/assets/img/dep" +
                @"oimentos/foto-depoimento-05.jpg"" class=""thumb""><img src=""/assets/img/depoimentos/thumb-depoimento-06.jpg"" data-zoom=""/assets/img/depoimentos/foto-depoimento-06.jpg"" class=""thumb""></div>
                        </div>
                        <div class=""text"">
                            <div class=""forceMiddle"">
                                <h3>Suíte do Gustavo</h3>
                                <p>O Gustavo tem um estilo contemporâneo sofisticado, veja como sua suíte ficou!</p>
                                <q>O Belnono realmente me surpreendeu! Contratei pela brincadeira e no fim o resultado foi excelente! Recomendo o serviço, profissionais muito competentes!</q>
                            </div>
                        </div>
                    </li>
                    <li>
                        <div class=""photo"">
                            <img src=""/assets/img/depoimentos/foto-depoimento-12.jpg"" class=""full"">
                            <div class=""gallery""><img src=""/assets/img/depoimentos/thumb-depoimento-12.jpg"" data-zoom=""/assets/img/depoimentos/f" +
                @"oto-depoimento-12.jpg"" class=""thumb""><img src=""/assets/img/depoimentos/thumb-depoimento-13.jpg"" data-zoom=""/assets/img/depoimentos/foto-depoimento-13.jpg"" class=""thumb""><img src=""/assets/img/depoimentos/thumb-depoimento-14.jpg"" data-zoom=""/assets/img/depoimentos/foto-depoimento-14.jpg"" class=""thumb""></div>
                        </div>
                        <div class=""text"">
                            <div class=""forceMiddle"">
                                <h3>Sala para Yoga, Fitness e Hóspedes da Patrícia</h3>
                                <p>A Patrícia tem um estilo mais zen com uma pegada rústica, veja como ficou seu ambiente!</p>
                                <q>Adorei a proposta! Nunca havia pensado numa cama retrátil que posso utilizar como apoio quando não estou utilizando. Nunca imaginei que daria certo tantos usos num espaço só e que ficassem harmônicos! Muito bacana, gostei demais do processo!</q>
                            </div>
                        </div>
                    </li>
                </ul>
            </article>
");
#nullable restore
#line 185 "/Views/Home/Index.cshtml"
             Write(await Html.PartialAsync("_buy"));

#line default
#line hidden
#nullable disable
#nullable restore
#line 186 "/Views/Home/Index.cshtml"
             Write(await Html.PartialAsync("_partners"));

#line default
#line hidden
#nullable disable
            WriteLiteral("            <article class=\"blog\">\r\n                ");
#nullable restore
#line 188 "/Views/Home/Index.cshtml"
           Write(await Component.InvokeAsync("LastPosts"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n            </article>\r\n        </div>\r\n    </section>");
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<bool> Html { get; private set; }
    }
}
#pragma warning restore 1591
