/*
 * Integration tests drive the site over HTTP and check both the rendered pages and the database.
 * The transformations test seeds briefings with highlights through a short-lived context, then
 * requests the listing and detail pages. The join-us test posts multipart applications and reopens
 * a fresh context to confirm what was stored and that the uploaded file can be fetched back.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Belnono.Tests.Web
{
    public class TransformationsAndJoinUsTests
    {
        [Fact]
        public async Task Transformations_feature_the_super_highlight_and_list_the_others()
        {
            // The IDs are copied out of the seeding block so that the HTTP requests can use them
            // after the context is disposed.
            long featured, other;
            using (var db = TestDatabase.NewContext())
            {
                var order = Seed.Order(db, Seed.Client(db), Seed.Product(db));
                var architect = Seed.Architect(db, "Carla Arquiteta");
                // Only this first briefing receives deliveries, and it is the one that gets the
                // super highlight below.
                var first = Seed.Briefing(db, order, architect, BriefingStatus.DONE);
                Seed.Deliveries(db, first);
                // A second briefing on the same order and architect gets an ordinary highlight, so
                // the listing must show it as a link rather than as the featured item.
                other = Seed.Briefing(db, order, architect, BriefingStatus.DONE).ID;
                featured = first.ID;
                Seed.Save(db, new BriefingHighLight { BriefingId = other, Name = "Quarto azul", Description = "Um quarto" });
                Seed.Save(db, new BriefingHighLight { BriefingId = featured, Name = "Sala clara", Description = "Uma sala", SuperHighLight = true });
            }

            var html = await TestWeb.Client().GetStringAsync("/Home/Transformacoes");
            var detail = await TestWeb.Client().GetStringAsync("/transformacoes-detalhe/" + featured);

            Assert.Contains("Conheça a transformação de Sala clara", html);
            Assert.Contains("<strong>Carla Arquiteta</strong>", html);
            Assert.Contains("src=\"/img/proposta-2.jpg\"", html);
            Assert.Contains("href=\"/transformacoes-detalhe/" + other + "\"", html);
            Assert.Contains("<meta property=\"og:url\" content=\"http://localhost/transformacoes-detalhe/" + featured + "\" />", detail);
            Assert.Contains("data-zoom=\"/img/painel.jpg\"", detail);
            // An ID a thousand times the other briefing's ID is expected to match no briefing, so
            // the detail route must answer 404.
            Assert.Equal(HttpStatusCode.NotFound, (await TestWeb.Client().GetAsync("/transformacoes-detalhe/" + other * 1000)).StatusCode);
        }

        /// <summary>
        /// Builds the join-us form, whose part names are the names the endpoint binds. Each file is
        /// the same four bytes, a length that the last assertion checks.
        /// </summary>
        private static MultipartFormDataContent Application(string email, bool withCurriculum)
        {
            var form = new MultipartFormDataContent
            {
                { new StringContent("Dora Designer"), "Name" },
                { new StringContent(email), "Email" },
                { new StringContent("Crescer"), "Expectancy" },
                { new ByteArrayContent(new byte[] { 37, 80, 68, 70 }), "PortofolioFile", "portfolio.pdf" },
            };
            if (withCurriculum)
            {
                form.Add(new ByteArrayContent(new byte[] { 37, 80, 68, 70 }), "CurriculumFile", "cv.pdf");
            }
            return form;
        }

        [Fact]
        public async Task Joining_saves_the_files_and_a_pending_architect_and_a_missing_file_shows_the_form()
        {
            // A fresh GUID-based email lets Single find exactly this run's user even when the
            // database is shared.
            var email = Guid.NewGuid().ToString("N") + "@example.com";
            var client = TestWeb.Client();

            var refused = await client.PostAsync("/Home/JoinUs", Application(email, false));
            // Reusing the same email after the refused post also shows that the refusal stored no
            // user, since a second row would make Single throw.
            var joined = await client.PostAsync("/Home/JoinUs", Application(email, true));

            // The page is HTML-decoded first because the accented text may come back
            // entity-encoded.
            Assert.Contains("Envie seu currículo", WebUtility.HtmlDecode(await refused.Content.ReadAsStringAsync()));
            Assert.Equal(HttpStatusCode.OK, joined.StatusCode);
            using (var db = TestDatabase.NewContext())
            {
                var user = db.BelnonoUsers.Include(x => x.Belnono).Single(x => x.Email == email);
                Assert.Equal("Dora Designer", user.Name);
                // A null Approved is how the pending state of the new architect is checked.
                Assert.Null(user.Belnono.Approved);
                Assert.StartsWith("/uploads/", user.Belnono.CurriculumUrl);
                Assert.EndsWith(".pdf", user.Belnono.PortfolioUrl);
                Assert.Equal(4, (await client.GetByteArrayAsync(user.Belnono.CurriculumUrl)).Length);
            }
        }
    }
}
