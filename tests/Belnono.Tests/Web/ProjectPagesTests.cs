/*
 * Walk an anonymous client through a room's project pages: choosing the sharing questions, the
 * proposal feed and its approval, the summary seen by each party, the satisfaction survey and the
 * partner's room detail. Each test seeds a briefing with the listed statuses, optionally with
 * deliveries from Seed.Deliveries, fetches the pages, and checks the markup and the rows saved.
 * Several of these pages change state through GET requests, so fetching them is part of the action
 * under test.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Belnono.Domain.Models;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Belnono.Tests.Web
{
    public class ProjectPagesTests
    {
        [Fact]
        public async Task Sharing_lists_the_questions_saves_the_ticked_ones_and_asks_again_for_none()
        {
            long briefingId, first, second;
            using (var db = TestDatabase.NewContext())
            {
                briefingId = Seed.Briefing(db, Seed.Order(db, Seed.Client(db), Seed.Product(db)), null, BriefingStatus.WAITING_INFO).ID;
                first = Seed.Save(db, new ComplementarySharingQuestion { Question = "Moro sozinho", IconClass = "solo" }).ID;
                second = Seed.Save(db, new ComplementarySharingQuestion { Question = "Com meu pet" }).ID;
            }
            var client = TestWeb.Client();

            var page = await client.GetStringAsync("/Project/Sharing?briefingId=" + briefingId);
            // An empty post must re-show the page asking for at least one option, since the
            // checkboxes are not marked required in the HTML.
            var none = await client.PostAsync("/Project/Sharing?briefingId=" + briefingId, new FormUrlEncodedContent(new Dictionary<string, string>()));
            // Both ticks are sent under the same sharingId key, and both must be saved.
            await client.PostAsync("/Project/Sharing?briefingId=" + briefingId, new FormUrlEncodedContent(new[] { new KeyValuePair<string, string>("sharingId", first.ToString()), new KeyValuePair<string, string>("sharingId", second.ToString()) }));

            Assert.Contains("action=\"/Project/Sharing?briefingId=" + briefingId + "\"", page);
            Assert.Contains("value=\"" + first + "\"", page);
            Assert.Contains("<span class=\"icon solo\">", page);
            Assert.DoesNotContain("type=\"checkbox\" required", page);
            Assert.Contains("Você precisa escolher pelo menos uma opção.", await none.Content.ReadAsStringAsync());
            using (var db = TestDatabase.NewContext())
            {
                // Ids are sorted before comparing because the saved order is not guaranteed.
                Assert.Equal(new[] { first, second }, db.Set<BriefingComplementarySharingQuestion>().Where(x => x.BriefingID == briefingId).Select(x => x.ComplementarySharingQuestionID).OrderBy(x => x).ToArray());
            }
        }

        [Fact]
        public async Task The_feed_shows_the_newest_proposal_first_and_approving_it_finishes_the_room()
        {
            long briefingId, newest;
            using (var db = TestDatabase.NewContext())
            {
                var briefing = Seed.Briefing(db, Seed.Order(db, Seed.Client(db), Seed.Product(db)), Seed.Architect(db), BriefingStatus.WAITING_INFO, BriefingStatus.STYLEPANEL, BriefingStatus.FLOORPLAN, BriefingStatus.PROPOSAL);
                briefingId = briefing.ID;
                // Keeps the id of the newest delivery that Seed.Deliveries returns, which is also
                // the key of its approval decision.
                newest = Seed.Deliveries(db, briefing).ID;
            }
            var client = TestWeb.Client();

            var feed = WebUtility.HtmlDecode(await client.GetStringAsync("/Project/ProposalFeedClient/" + briefingId));
            // Fetching this URL with GET is what records the approval.
            var summary = await client.GetStringAsync("/Project/ProposalApproved/" + briefingId);

            Assert.Contains("proposta-1.jpg", feed);
            Assert.Contains("proposta-2.jpg", feed);
            // Newer proposals come first, so proposta-2 appears before proposta-1.
            Assert.True(feed.IndexOf("proposta-2.jpg") < feed.IndexOf("proposta-1.jpg"));
            Assert.Contains("Poltrona", feed);
            Assert.Contains("action=\"/Project/ProposalApproved/" + briefingId + "\"", feed);
            Assert.Contains("Aguardando sua aprovação", feed);
            Assert.Contains("Entrega final da proposta", summary);
            using (var db = TestDatabase.NewContext())
            {
                Assert.NotNull(db.Set<ProposalUserDecision>().Find(newest));
                // Only the newest delivery receives a decision, not every delivery of the
                // briefing.
                Assert.Equal(1, db.Set<ProposalDelivery>().Count(x => x.BriefingID == briefingId && x.ProposalUserDecision != null));
                // Approval finishes the room, so BriefingCompleted is true after the request.
                Assert.True(db.Briefings.Include(x => x.BriefingStatus).Single(x => x.ID == briefingId).BriefingCompleted());
            }
        }

        [Fact]
        public async Task The_summary_tells_the_architect_from_the_client()
        {
            Briefing briefing;
            long clientId, architectId;
            using (var db = TestDatabase.NewContext())
            {
                var architect = Seed.Architect(db, "Eva Arquiteta");
                var client = Seed.Client(db, "Fábio Cliente");
                briefing = Seed.Briefing(db, Seed.Order(db, client, Seed.Product(db)), architect, BriefingStatus.WAITING_INFO, BriefingStatus.STYLEPANEL, BriefingStatus.FLOORPLAN, BriefingStatus.PROPOSAL, BriefingStatus.DONE);
                Seed.Deliveries(db, briefing);
                clientId = client.BelnonoUserID;
                architectId = architect.BelnonoUserID;
            }

            var asArchitect = await (await TestWeb.SignedIn(architectId)).GetStringAsync("/Project/Summary/" + briefing.ID);
            var asClient = await (await TestWeb.SignedIn(clientId)).GetStringAsync("/Project/Summary/" + briefing.ID);

            // This page is decoded because the accented client name would otherwise appear as a
            // character reference.
            Assert.Contains("<span>Cliente: </span><strong>Fábio Cliente", WebUtility.HtmlDecode(asArchitect));
            // The architect gets no link to the client survey; only the client does.
            Assert.DoesNotContain("/evaluation?id=", asArchitect);
            Assert.Contains("<span>Belnono: </span><strong>Eva Arquiteta", asClient);
            Assert.Contains("/evaluation?id=" + briefing.ID, asClient);
            Assert.Contains("/img/proposta-2.jpg", asClient);
            Assert.Contains("<strong>129.90</strong>", asClient);
        }

        [Fact]
        public async Task The_survey_is_blank_then_saved_then_read_only()
        {
            long briefingId;
            using (var db = TestDatabase.NewContext())
            {
                briefingId = Seed.Briefing(db, Seed.Order(db, Seed.Client(db), Seed.Product(db)), null, BriefingStatus.DONE).ID;
            }
            var client = TestWeb.Client();

            // GetAsync is used so the redirect target can be read: the id query form leads to
            // /evaluation/{id}.
            var blank = await client.GetAsync("/evaluation?id=" + briefingId);
            // Answers are sent as query values on a GET, and that request saves them.
            var answered = await client.GetStringAsync("/evaluation/" + briefingId + "?rating-1=5&rating-2=4&rating-3=3&rating-4=2&moreInfo=Adorei");

            Assert.EndsWith("/evaluation/" + briefingId, blank.RequestMessage.RequestUri.AbsolutePath);
            Assert.Contains("name=\"rating-1\" value=\"5\"", await blank.Content.ReadAsStringAsync());
            // Matched undecoded, so the single quotes stay as &#x27; and the spacing must match
            // exactly.
            Assert.Contains("checked=&#x27;checked&#x27;  value=\"5\"", answered);
            Assert.Contains("Adorei", answered);
            // Once answered, the survey shows results only, without rating inputs.
            Assert.DoesNotContain("name=\"rating-1\"", answered);
            using (var db = TestDatabase.NewContext())
            {
                var evaluation = db.Set<BriefingEvaluation>().Find(briefingId);
                // The four ratings map in order to attendance, professional, platform and
                // expectation.
                Assert.Equal(new[] { 5, 4, 3, 2 }, new[] { evaluation.AttendanceRating, evaluation.ProfessionalRating, evaluation.PlatformRating, evaluation.ExpectationRating });
            }
        }

        [Fact]
        public async Task The_partner_room_detail_shows_the_room_and_its_chat_or_says_it_is_gone()
        {
            long briefingId;
            using (var db = TestDatabase.NewContext())
            {
                var order = Seed.Order(db, Seed.Client(db, "Gil Cliente"), Seed.Product(db));
                var briefing = Seed.Briefing(db, order, Seed.Architect(db), BriefingStatus.WAITING_INFO, BriefingStatus.STYLEPANEL, BriefingStatus.FLOORPLAN, BriefingStatus.PROPOSAL, BriefingStatus.DONE);
                Seed.Deliveries(db, briefing);
                Seed.Save(db, new ChatMessage { BriefingID = briefing.ID, FromID = order.ClientID, Message = "Olá, arquiteta!", Timestamp = System.DateTime.Now });
                briefingId = briefing.ID;
            }
            var client = TestWeb.Client();

            var html = WebUtility.HtmlDecode(await client.GetStringAsync("/Parceiro/Admin/DetalheDoAmbiente/" + briefingId));
            // An id multiplied by 1000 is meant to match no briefing; GetStringAsync throws on a
            // failure status, so the not-found message must come with a success status.
            var gone = WebUtility.HtmlDecode(await client.GetStringAsync("/Parceiro/Admin/DetalheDoAmbiente/" + briefingId * 1000));

            Assert.Contains("Gil Cliente", html);
            Assert.Contains("<p class=\"price\">R$<strong>129.90</strong>", html);
            // The partner sees the chat in read-only mode.
            Assert.Contains("<section class=\"chat read-only\">", html);
            Assert.Contains("Olá, arquiteta!", html);
            Assert.Contains("Ambiente excluído ou inexistente!", gone);
        }
    }
}
