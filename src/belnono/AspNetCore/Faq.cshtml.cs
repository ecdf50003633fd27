#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#line 1 "/Views/_ViewImports.cshtml"
using belnono;

#line default
#line hidden
#line 2 "/Views/_ViewImports.cshtml"
using belnono.Models;

#line default
#line hidden
#line 3 "/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc;

#line default
#line hidden
#line 4 "/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.Rendering;

#line default
#line hidden
#line 5 "/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Identity;

#line default
#line hidden
#line 6 "/Views/_ViewImports.cshtml"
using Microsoft.EntityFrameworkCore;

#line default
#line hidden
#line 7 "/Views/_ViewImports.cshtml"
using Belnono.Domain.Models;

#line default
#line hidden
#line 8 "/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore;

#line default
#line hidden
    /// <summary>
    /// Each RazorSourceChecksumAttribute pairs a hash algorithm name and a SHA-256 digest with a
    /// view path, so the hosting layer can tell which view files this class corresponds to. There
    /// is one attribute for each file that feeds this page: the FAQ view itself and the shared
    /// imports file whose using directives appear above.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"0dacc8d163a92fa5947e5e3d44db914017a64a435641fb4a708cf73c02e5c3b2", @"/Views/Home/Faq.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"5408a9ff11e678d62d049ff634e969a853e114ced33b2d8f423b190c9372d9bb", @"/Views/_ViewImports.cshtml")]
    public class Views_Home_Faq : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<IList<Product>>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Builds the whole response body in one pass. Each WriteLiteral and Write call appends to
        /// the page output in call order, so the sequence of calls below is the document order the
        /// browser receives. The method is declared async to match the base class but awaits
        /// nothing, which is why warning 1998 (async method without await) is disabled around it.
        /// It finishes synchronously and returns a completed task.
        /// </summary>
        public override async Task ExecuteAsync()
        {
#line 3 "/Views/Home/Faq.cshtml"
  
    // Setting Layout makes the framework render this page's output first and then render the view
    // named _Layout, which places that output where it calls RenderBody. With Layout left null,
    // the page would be sent without the shared shell.
    Layout = "_Layout";

#line default
#line hidden
#line 6 "/Views/Home/Faq.cshtml"
// ViewBag is a dynamic view over the same ViewData that the layout receives, and the layout runs
// after this body. A value stored here can therefore be read there. If the key is renamed, every
// reader of BodyClass has to change with it.
ViewBag.BodyClass = "faq";

#line default
#line hidden
            // WriteLiteral sends text as-is, without HTML encoding, so the markup in these strings
            // must already be valid HTML. The commented-out list inside the tabs wrapper reaches
            // the browser as an ordinary HTML comment, and the two panel sections are written
            // empty. The four cards link to #servicos, #preco, #funcionamento and
            // #plataforma-profissionais, which are the ids of the question groups further down.
            WriteLiteral(@"      <section id=""content"">
        <div class=""container"">
          <article class=""faq"">
            <header>
              <h2>Tire todas as suas dúvidas aqui!</h2>
            </header>
            <div id=""faqFor"" class=""tabs-main-wrapper"">
              <!--ul.tabs
              li.active
              	a(href=""#panel-1"") Sou um cliente
              li
              	a(href=""#panel-2"") Sou um profissional
              
              -->
              <div class=""tabs-container"">
                <div class=""t-c clearfix"">
                  <section id=""panel-1"" class=""tabs-contents active""></section>
                  <section id=""panel-2"" class=""tabs-contents""></section>
                </div>
              </div>
            </div>
            <ul class=""grid"">
              <li>
                <h3>Dúvidas sobre o serviço</h3>
                <p>Para quem é? Quais são as entregas? O que é um painel de estilo, gente?!</p><a href=""#servicos"" class=""button scrollTo"">Vem saber!");
            // The static text is split across consecutive WriteLiteral calls at arbitrary points,
            // sometimes mid-tag or mid-word. Each call appends directly after the previous one, so
            // where the splits fall has no effect on the output. An edit that moves text between
            // calls must keep the joined result intact.
            WriteLiteral(@"</a>
              </li>
              <li>
                <h3>Dúvidas sobre o preço</h3>
                <p>Veja quanto custa, conheça nossos pacotes e saiba porque é bem mais em conta.</p><a href=""#preco"" class=""button scrollTo"">Vem saber!</a>
              </li>
              <li>
                <h3>Dúvidas sobre o funcionamento</h3>
                <p>Confira qual é a dinâmica de trabalho entre você e o profissional de decoração.</p><a href=""#funcionamento"" class=""button scrollTo"">Vem saber!</a>
              </li>
              <li>
                <h3>Dúvidas sobre a plataforma para profissionais</h3>
                <p>Quais são as vantagens? Como funciona minha relação com o cliente? O que preciso entregar?</p><a href=""#plataforma-profissionais"" class=""button scrollTo"">Vem saber!</a>
              </li>
            </ul>
            <aside>
              <div class=""alternate-navigation"">
                <ul>
                  <li><a href=""#servicos"" class=""scrollTo"">Dúvidas sobre ");
            // The aside repeats the same four fragment links as the card grid, so renaming a
            // question-group id means updating both sets of anchors. The contact button points at
            // #, so it only changes the fragment of the current URL. Every question entry has the
            // same shape: an anchor with class question followed by a div with class answer, which
            // is the structure any script or stylesheet keyed on those classes will find.
            WriteLiteral("o serviço</a></li>\r\n                  <li><a href=\"#preco\" class=\"scrollTo\">Dúvidas sobre o preço</a></li>\r\n                  <li><a href=\"#funcionamento\" class=\"scrollTo\">Dúvidas sobre o funcionamento</a></li>\r\n                  <li><a href=\"#plataforma-profissionais\" class=\"scrollTo\">Dúvidas sobre a plataforma para profissionais</a></li>\r\n                </ul>\r\n              </div>\r\n              <div class=\"contact\">\r\n                <h3>Ainda não encontrou o que você estava buscando?</h3>\r\n                <p>Se você já leu tudo aqui e ainda tem dúvidas, mande um recado para a gente. Estamos prontos para te ajudar.</p><a href=\"#\" class=\"button\">Enviar mensagem</a>\r\n              </div>\r\n            </aside>\r\n            <div id=\"servicos\" class=\"questions-group\">\r\n              <h3>Dúvidas sobre o serviço</h3>\r\n              <ul>\r\n                <li><a href=\"#\" class=\"question\">Por que escolher Belnono?</a>\r\n                  <div class=\"answer\">\r\n                    <p>O Belnono é uma plataforma que oferec");
            // Unlike the verbatim @ strings, these literals use plain C# strings, so line breaks
            // are written as \r\n escapes and quotes as \". Both styles produce the same kind of
            // output even though they look different in source.
            WriteLiteral("e serviços de decoração online. Isso significa que você pode participar da criação do seu ambiente de onde quiser e no horário de sua preferência, desde que tenha acesso à internet. </p>\r\n                    <p>Além disso, nossa equipe é formada por profissionais de arquitetura e design de interiores registrados pela CAU, ABD ou ADESP (conselhos pertinentes a essa área), o que garante qualidade nas entregas. Você fica em contato direto com seu Belnono durante todo o processo de composição do seu espaço.</p>\r\n                    <p>Outra vantagem é que o valor do serviço é fixo e cobrado por ambiente, assim você pode fazer a decoração de toda a sua casa ou escritório ao seu tempo.</p>\r\n                  </div>\r\n                </li>\r\n                <li><a href=\"#\" class=\"question\">Para quem é indicado?</a>\r\n                  <div class=\"answer\">\r\n                    <p>O nosso serviço é indicado para quem quer criar ou repaginar um ambiente de forma rápida e prática, sem realização de obras. </p>\r\n            ");
            // Mail links in the answers are plain mailto anchors inside the literal text. The
            // address appears in both the href and the visible text, and several later answers
            // repeat it, so a change has to be made in every one of those places by hand.
            WriteLiteral("      </div>\r\n                </li>\r\n                <li><a href=\"#\" class=\"question\">Mas eu quero reformar, vocês podem me ajudar? </a>\r\n                  <div class=\"answer\">\r\n                    <p>Aqui no Belnono não fazemos projetos de reforma, mas ficaremos felizes em poder te ajudar com a seleção de um profissional. Envie-nos um e-mail para <a href=\"mailto:contato@decoracao.example \">contato@decoracao.example </a>e explique suas necessidades!</p>\r\n                  </div>\r\n                </li>\r\n                <li><a href=\"#\" class=\"question\">O que é um “Belnono”?</a>\r\n                  <div class=\"answer\">\r\n                    <p>Belnono é o apelido carinhoso que damos para os arquitetos e designers que fazem parte da nossa comunidade de profissionais. </p>\r\n                  </div>\r\n                </li>\r\n                <li><a href=\"#\" class=\"question\">O que é entregue no pacote Belnono?</a>\r\n                  <div class=\"answer\">\r\n                    <p>O pacote Belnono é válido para um ambiente da sua casa (e");
            // The deliverables are written as a single paragraph separated by <br> breaks rather
            // than as a list element, so any list styling does not apply to them.
            WriteLiteral(@"xemplo: sala, quarto, lavabo etc.) e a entrega final inclui:</p>
                    <p>- Planta: com base nas informações que você forneceu, o Belnono vai desenhar uma planta profissional do seu espaço;<br>- Painel de Estilo: relação de todas as referências de estilo para o ambiente;<br>- Proposta de Decoração: simulação do seu ambiente com mobiliários e itens de decoração;<br>- Lista de Compras Personalizada: relação com as informações do mobiliário e itens utilizados na Proposta de Decoração, como fornecedores e preços.</p>
                  </div>
                </li>
                <li><a href=""#"" class=""question"">Eu tenho um ambiente integrado, como funciona?</a>
                  <div class=""answer"">
                    <p>Se você tem um ambiente integrado (como sala de estar + sala de jantar, por exemplo), nós consideramos que o serviço é para dois espaços diferentes. Isso quer dizer que o valor cobrado muda. A boa notícia é que temos preços especiais para decoração de mais de um ambiente!</p>
");
            // Each answer is self-contained HTML and nothing in these literals refers to the
            // model, so this text is identical on every request.
            WriteLiteral(@"                    <p>Caso ainda tenha dúvidas, nós te ajudamos com isso também! Envie-nos por e-mail para <a href=""mailto:contato@decoracao.example "">contato@decoracao.example </a>as fotos do ambiente, e um desenho com medidas do espaço, que te ajudamos a definir qual o melhor pacote para você.</p>
                  </div>
                </li>
                <li><a href=""#"" class=""question"">O que é um Painel de Estilo?</a>
                  <div class=""answer"">
                    <p>O Painel de Estilo é onde o Belnono apresenta todas as referências de estilo, tipos de mobiliário, tecidos, paleta de cores e texturas que irá utilizar no seu novo ambiente. É esse material que vai dar o norte para a transformação do seu espaço. Mas não se preocupe: tudo é feito com sua colaboração e aprovação. </p>
                  </div>
                </li>
                <li><a href=""#"" class=""question"">O que é uma Proposta de Decoração?</a>
                  <div class=""answer"">
                    <p>A Proposta de ");
            // Question and answer texts contain non-ASCII characters and are written as ordinary
            // .NET strings. They are encoded with whatever charset the response uses, not with any
            // encoding chosen here.
            WriteLiteral(@"Decoração é a entrega final do nosso serviço: a disposição dos mobiliários e itens de decoração em uma simulação do seu ambiente, segundo a Planta e Painel de Estilo criados nas etapas anteriores. De novo: não se preocupe! Nada será finalizado sem sua aprovação.</p>
                  </div>
                </li>
                <li><a href=""#"" class=""question"">Como é a Lista de Compras Personalizada?</a>
                  <div class=""answer"">
                    <p>Na sua Proposta de Decoração, há vários itens de mobiliário e complementos que o Belnono vai usar para compor seu ambiente. Esses itens são selecionados de acordo com o resultado do seu teste e Painel de Estilo. Você terá na sua conta todas as informações para comprar esses itens: quem vende, qual é o preço e por aí vai.</p>
                  </div>
                </li>                
                <li><a href=""#"" class=""question"">Como escolho meu Belnono?</a>
                  <div class=""answer"">
                    <p>Na verdade, nós");
            // The delivery periods quoted here are literal text and are not computed from any
            // data, so they have to be edited by hand if the terms change. The same holds for the
            // revision and refund windows stated in later answers.
            WriteLiteral(" escolhemos o profissional que vai te atender com base no resultado do seu Teste de Estilo. Dessa forma, garantimos que o Belnono vai atender suas expectativas.</p>\r\n                  </div>\r\n                </li>\r\n                <li><a href=\"#\" class=\"question\">Eu quero falar com meu Belnono. O que faço?</a>\r\n                  <div class=\"answer\">\r\n                    <p>É tranquilo! A plataforma Belnono conta com uma timeline para cada serviço que você contratar. Lá, você pode trocar mensagens com seu Belnono em tempo real, além de enviar e receber imagens de referências.</p>\r\n                  </div>\r\n                </li>\r\n                <li><a href=\"#\" class=\"question\">Qual é o prazo de entrega?</a>\r\n                  <div class=\"answer\">\r\n                    <p>Aqui é pá-pum: o prazo de entrega final é de até 20 dias corridos.</p>\r\n                    <p>Agora, se você estiver fazendo mais ambientes com o mesmo profissional, cada um levará mais 5 dias corridos. Caso precise de mais tempo, envie-nos um e-m");
            WriteLiteral("ail para: <a href=\"mailto:contato@decoracao.example \">contato@decoracao.example</a>, informe o que está acontecendo, e estudaremos o seu caso.</p>\r\n                  </div>\r\n                </li>\r\n                <li><a href=\"#\" class=\"question\">Quero contratar mais de um ambiente, como faço?</a>\r\n                  <div class=\"answer\">\r\n                    <p>É muito fácil! Basta selecionar quantos e quais serão os ambientes ao final do seu teste de estilo.</p>\r\n                    <p>Ah, e para agilizar o desenvolvimento do seu ambiente, o Belnono será o mesmo para todos os ambientes. Caso prefira ser atendido por profissionais diferentes, faça cada uma das solicitações em pedidos diferentes.</p>\r\n                  </div>\r\n                </li>\r\n                <li><a href=\"#\" class=\"question\">Quantas revisões posso fazer?</a>\r\n                  <div class=\"answer\">\r\n                    <p>Todas, até a última fase, a entrega final é o resultdo das duas outras fases e não terá revisão.</p>\r\n                  </div>\r\n ");
            // The price question's answer is only opened here. Its closing </div> and </li> come
            // after the product loop, so the loop's paragraphs land inside this answer div.
            WriteLiteral(@"               </li>
                <li><a href=""#"" class=""question"">E se eu precisar de mais tempo para conseguir fazer as aprovações, o que faço?</a>
                  <div class=""answer"">
                    <p>Se você precisar de mais tempo, envie um e-mail para: <a href=""mailto:contato@decoracao.example "">contato@decoracao.example</a>, informe o que está acontecendo, e estudaremos o seu caso.</p>
                  </div>
                </li>
              </ul>
            </div>
            <div id=""preco"" class=""questions-group"">
              <h3>Dúvidas sobre o preço</h3>
              <ul>
                <li><a href=""#"" class=""question"">Quanto custa contratar Belnono?</a>
                  <div class=""answer"">
                    <p>Já adiantamos: é super em conta. Olha só:</p>

");
#line 171 "/Views/Home/Faq.cshtml"
                    
                        // foreach over Model: if the action passes a null model, the loop throws a
                        // NullReferenceException and the page fails partway through. An empty list
                        // is valid and leaves the answer with only its introductory paragraph.
                        // Products are printed in the order the list holds them, with no sorting
                        // or filtering here, so the action decides which products appear and in
                        // what order.
                        foreach (var product in Model)
                        {

#line default
#line hidden
            // Each product produces one paragraph, built from three literal pieces and two encoded
            // values. For a product named Essencial, the calls below write "<p>- ", then
            // Essencial, then ": R$ ", then the value returned for its Price, then "</p>" and a
            // line break.
            WriteLiteral("                                <p>- ");
#line 174 "/Views/Home/Faq.cshtml"
                                 // Unlike WriteLiteral, Write HTML-encodes its argument, so
                                 // characters such as < or & in a product name show up as text
                                 // rather than being read as markup.
                                 Write(product.Name);

#line default
#line hidden
            // The currency prefix is fixed text, so every price line is labelled in reais no
            // matter how the formatted value looks.
            WriteLiteral(": R$ ");
#line 174 "/Views/Home/Faq.cshtml"
                                                    // Price goes through MoneyFormatter.CentsToValue,
                                                    // and the result is HTML-encoded by Write. The full
                                                    // namespace is spelled out because
                                                    // belnono.Infrastructure is not among the imports at
                                                    // the top.
                                                    Write(belnono.Infrastructure.MoneyFormatter.CentsToValue(product.Price));

#line default
#line hidden
            // Closing the paragraph and adding the line break inside the loop puts each product on
            // its own line in the HTML source, as well as in its own paragraph on the page.
            WriteLiteral("</p>\r\n");
#line 175 "/Views/Home/Faq.cshtml"
                        }

#line default
#line hidden
            // After the loop the page goes back to pure literal output. This call closes the price
            // answer that was opened before the loop and continues with the remaining groups.
            WriteLiteral(@"                                          
                  </div>
                </li>
                <li><a href=""#"" class=""question"">Por que é tão mais barato em relação ao método tradicional do serviço de decoração?</a>
                  <div class=""answer"">
                    <p>É simples: com a nossa plataforma, o profissional não precisa ir até às lojas fisicamente, visitar fornecedores e por aí vai... E isso economiza muito tempo. Como tempo é dinheiro, conseguimos oferecer preços mais acessíveis.</p>
                    <p>Lembrando também que nosso serviço não contempla opções mais complexas de design de interiores, como quebra-quebras, por exemplo.</p>
                  </div>
                </li>
              </ul>
            </div>
            <div id=""funcionamento"" class=""questions-group"">
              <h3>Dúvidas sobre o funcionamento</h3>
              <ul>
                <li><a href=""#"" class=""question"">Como é o processo de trabalho?</a>
                  <div class=""");
            // Question anchors use href="#". Unless a script intercepts the click, following one
            // sets an empty fragment, and browsers then scroll to the top of the page.
            WriteLiteral(@"answer"">
                    <p>Nós sabemos que decoração é algo muito pessoal, por isso a primeira coisa a deixar clara aqui é: você trabalha em conjunto com seu Belnono durante todo o processo de concepção do seu ambiente. Após contratar o serviço, você tem disponível um espaço exclusivo para trocar mensagens, ideias e até imagens com seu Belnono.</p>
                    <p>Dito isso, mãos à obra: primeiro, você faz o Teste de Estilo (que é gratuito!) no site. Depois de descobrir seu estilo, informar o ambiente que você quer decorar e fazer o pagamento, o jogo começa!</p>
                    <p>Com base no resultado do seu teste, vamos buscar o Belnono mais indicado para seu projeto de decoração. Enquanto isso, você deve tirar as medidas, rascunhar uma planta (enviar fotos também é legal!) e fazer o upload das imagens do seu ambiente e de ambientes que você curte e tem como referência na sua área de cliente.</p>
                    <p>Bem, daí o Belnono vai analisar seu rascunho, imagens do ambiente e as re");
            WriteLiteral("ferências  e depois vai elaborar o Painel de Estilo - também com base no resultado do seu teste. Nesse Painel, você vai conferir as ideias de mobiliário, paleta de cores e texturas que o Belnono planejou usar no seu ambiente. </p>\r\n                    <p>Está tudo certo? Painel aprovado? O Belnono parte pra colocar tudo no seu devido lugar. Ele vai elaborar a sua planta de layout e te enviar!</p>\r\n                    <p>Após a sua aprovação, o profissional vai criar a Proposta de Decoração, que é a simulação do seu ambiente, já aprovado por você, com mobiliário e complementos definidos no Painel de Estilo dispostos. Junto à Proposta, você vai poder conferir a lista de compras personalizada, uma relação de fornecedores e valores dos itens que o Belnono usou para o seu ambiente. </p>\r\n                    <p>Pronto! Agora é só relaxar e comprar! Ao seu tempo, você vai poder adquirir os itens e ter a decoração que sempre quis no seu ambiente! =)</p>\r\n                  </div>\r\n                </li>\r\n                <");
            WriteLiteral("li><a href=\"#\" class=\"question\">Posso pedir alguma revisão depois que recebi o material final?</a>\r\n                  <div class=\"answer\">\r\n                    <p>Nós queremos que você tenha a melhor experiência possível aqui na Belnono. Se em até 30 dias após o recebimento do material final você quiser fazer alguma alteração, sinta-se à vontade em nos contatar pelo e-mail<a href=\"mailto:contato@decoracao.example \">contato@decoracao.example </a>. Nós iremos te ajudar!</p>\r\n                  </div>\r\n                </li>\r\n                <li><a href=\"#\" class=\"question\">E se não estiver satisfeito?</a>\r\n                  <div class=\"answer\">\r\n                    <p>Design e estilo é muito pessoal, e a sua satisfação é nossa maior prioridade. Caso você não esteja gostando do atendimento que está recebendo, fale conosco. Tomaremos todas as medidas para que você fique satisfeito, inclusive, se for o caso, podemos substituir o Belnono que está te atendendo.</p>\r\n                    <p>Caso não goste de absolutamente nada do");
            // This is the last of the four question groups, and its id matches the fourth card and
            // the fourth aside link.
            WriteLiteral(@" que foi proposto ou a expectativa não tiver sido atendida, você poderá pedir reembolso em até 10 dias após a entrega final. Mas aí vamos querer conversar com você para entender melhor o que foi que não funcionou na sua experiência, tudo bem?</p>
                  </div>
                </li>
              </ul>
            </div>
            <div id=""plataforma-profissionais"" class=""questions-group"">
              <h3>Dúvidas sobre a plataforma para profissionais</h3>
              <ul>
                <li><a href=""#"" class=""question"">Por que fazer parte da comunidade de profissionais Belnono?</a>
                  <div class=""answer"">
                    <p>A Belnono pode te conectar com clientes em todo o país através de uma plataforma de simples manuseio. Nós vamos trazer os clientes para você, e assim você poderá utilizar o seu tempo naquilo que você mais ama: criar!</p>
                    <p>Além disso, você tem as seguintes vantagens: </p>
                    <p>- exposição por meio de nossa");
            WriteLiteral("s mídias e parcerias, de acordo com seu desempenho;<br>- possibilidade de trabalhar remotamente e fazer o seu próprio horário;<br>- ampliação da sua atuação.</p>\r\n                  </div>\r\n                </li>\r\n                <li><a href=\"#\" class=\"question\">Quero fazer parte do Belnono. O que preciso fazer?</a>\r\n                  <div class=\"answer\">\r\n                    <p>Se você estiver interessado em trabalhar com a gente, é só enviar o seu histórico profissional e um portfólio dos trabalhos executados em formato PDF, clicando aqui. Ah, é importante lembrar que você precisa estar inscrito no CAU, AsBEA ou ADESP.</p>\r\n                    <p>Nós vamos avaliar o seu material para conhecer seu estilo de trabalho. Assim, conseguiremos te indicar os serviços que mais têm a ver com você. Depois, entraremos em contato assim que novas demandas relacionadas ao seu perfil surgirem! </p>\r\n                  </div>\r\n                </li>\r\n                <li><a href=\"#\" class=\"question\">Como é a dinâmica de trabalho ");
            WriteLiteral(@"com o cliente?</a>
                  <div class=""answer"">
                    <p>Para o atendimento básico, nós fazemos o matching de estilo para conectar o cliente ao Belnono.</p>
                    <p>O cliente e o profissional vão trabalhar juntos de 10 a 13 dias para a entrega final da proposta de Decoração. Caso o cliente queira contratar mais ambientes, o Belnono receberá mais 5 dias para a entrega final de cada um deles. Quando o ambiente é aprovado, o profissional entrega o estudo final com a Planta, o Painel de Estilo, a Proposta de Decoração e a Lista de Compras Personalizada.</p>
                    <p>É importante ressaltar que o cliente participa do processo de concepção do projeto com opiniões, referências e, inclusive, aprovação ou reprovação dos materiais apresentados.</p>
                  </div>
                </li>
                <li><a href=""#"" class=""question"">Como vou fazer a planta de layout sem as medidas e disposição do ambiente?</a>
                  <div class=""answer"">
  ");
            WriteLiteral(@"                  <p>Calma, calma! Não criemos pânico! O cliente envia, via plataforma, um rascunho da planta e todas as medidas do ambiente e fotos do mesmo. Com base nesses documentos, você poderá elaborar a planta sem problemas.</p>
                    <p>Depois, você envia sua versão (também via plataforma) para que ele confira a configuração e faça a aprovação.</p>
                  </div>
                </li>
                <li><a href=""#"" class=""question"">O que preciso entregar ao cliente no Painel de Estilo?</a>
                  <div class=""answer"">
                    <p>O Painel de Estilo é um arquivo com o objetivo de levar ao cliente as referências de estilo, mobiliário, tecidos, texturas e paletas de cores que você pretende usar na decoração do ambiente. Este material é de extrema importância pois fará com que você e o cliente ajustem o conceito do ambiente. </p>
                  </div>
                </li>
                <li><a href=""#"" class=""question"">O que preciso entregar para");
            WriteLiteral(@" o cliente na Proposta de Decoração?</a>
                  <div class=""answer"">
                    <p>Essa é uma simulação do ambiente do cliente com tudo aquilo que você propôs no Painel de Estilo e, claro, com seu toque profissional. Nele, o cliente pode visualizar a aplicação do estilo e paleta de cores, bem como a disposição do mobiliário e itens de decoração.</p>
                    <p>Aqui, é importante ressaltar que você precisa estar atento à escolha dos produtos já que eles precisam existir no mercado e, principalmente, estar disponíveis online. Assim, os clientes podem adquiri-los.</p>
                  </div>
                </li>
                <li><a href=""#"" class=""question"">Como faço a Lista de Compras Personalizada?</a>
                  <div class=""answer"">
                    <p>Na sua Proposta de Decoração, há vários itens mobiliários e de decoração, certo? Eles devem estar disponíveis e serem acessíveis no mercado para que o cliente possa adquirir essas peças. Na própria platafor");
            // The remuneration amounts here are fixed text and are not derived from the Product
            // prices listed in the price group, so changing prices in the model does not update
            // this answer.
            WriteLiteral(@"ma, você tem um espaço para relacionar os itens usados na Proposta e indicar fornecedor, medidas, preço etc. Fazendo isso, sua lista já está pronta!</p>
                  </div>
                </li>
                <li><a href=""#"" class=""question"">E seu eu tiver dúvidas durante o processo?</a>
                  <div class=""answer"">
                    <p>Dúvidas são normais, todo mundo tem. Ainda mais no início de qualquer coisa... Mas fique tranquilo! Temos uma equipe para assessorá-lo e te ajudar durante todo o processo, sempre.</p>
                  </div>
                </li>
                <li><a href=""#"" class=""question"">Qual é a minha remuneração por atendimento realizado?</a>
                  <div class=""answer"">
                    <p>Você recebe 70% do valor cobrado pelo atendimento na plataforma. Ou seja: se entregar 24 ambientes por mês, tem um potencial de ganho de R$ 5.000.</p>
                  </div>
                </li>
              </ul>
            </div>
          </ar");
            // Closes the article, container div and content section opened in the first literal.
            // These tags must balance the opening ones, because the layout inserts this output as
            // a single block.
            WriteLiteral("ticle>\r\n        </div>\r\n      </section>\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked with RazorInjectAttribute are set from the request's services when the
        /// framework activates the page, before ExecuteAsync runs. The default! initializer only
        /// silences nullable warnings, so each property is null until activation, and the private
        /// setter stops other code from replacing it. ModelExpressionProvider builds model
        /// expressions from lambda expressions over the page model.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        /// <summary>
        /// Url builds URLs from routes and actions for the current request context.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        /// <summary>
        /// Component invokes view components by name or type and returns their rendered content.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        /// <summary>
        /// Json serializes values to JSON so they can be embedded in the page.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        /// <summary>
        /// Html is typed to the same IList&lt;Product&gt; as the page model, so its
        /// expression-based helpers are checked against that type at compile time.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<global::System.Collections.Generic.IList<Product>> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
