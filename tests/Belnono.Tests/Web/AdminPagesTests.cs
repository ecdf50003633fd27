/*
 * Exercise the admin area end to end: a signed-in manager requests the dashboard, the finance
 * ledger, the key-campaign form and the payout endpoints, and each test then checks the HTML or
 * JSON answer and the rows left in the database. Because the database is shared across tests, the
 * dashboard test compares counters before and after its own seeding rather than absolute values,
 * and lookups go through ids or random codes created in the same test. The payout test also
 * creates a real sub-account through IuguService with the test gateway configuration before the
 * split endpoints run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Belnono.Domain.Models;
using Belnono.Infra.External.Iugu;
using Belnono.Infra.External.Iugu.Models;
using Belnono.Infra.Logger;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Belnono.Tests.Web
{
    public class AdminPagesTests
    {
        /// <summary>
        /// Saves a new BelnonoUser carrying only a name and returns an HTTP client signed in as
        /// that user.
        /// </summary>
        private static async Task<HttpClient> Admin(string name = "Gestora Ana")
        {
            using (var db = TestDatabase.NewContext())
            {
                return await TestWeb.SignedIn(Seed.Save(db, new BelnonoUser { Name = name }).Id);
            }
        }

        /// <summary>
        /// Reads every "&lt;strong&gt;number&lt;/strong&gt;label&lt;/p&gt;" figure on the dashboard
        /// into a label-to-number map; a label repeated on the page makes ToDictionary throw, and
        /// only digit-only numbers match.
        /// </summary>
        private static Dictionary<string, int> Figures(string html)
        {
            return Regex.Matches(WebUtility.HtmlDecode(html), "<strong>(\\d+)</strong>([^<]+)</p>").ToDictionary(x => x.Groups[2].Value, x => int.Parse(x.Groups[1].Value));
        }

        [Fact]
        public async Task The_dashboard_counts_clients_architects_rooms_and_used_coupons_and_keys()
        {
            var admin = await Admin("Gestora Bia");
            var page = await admin.GetStringAsync("/admin");
            // Counters are taken before seeding so only this test's own rows are measured,
            // whatever other tests left in the shared database.
            var before = Figures(page);
            using (var db = TestDatabase.NewContext())
            {
                // A client with no order, counted as a lead.
                Seed.Client(db, "Lead");
                var buyer = Seed.Client(db, "Compradora");
                var order = Seed.Order(db, buyer, Seed.Product(db));
                // The coupon and the room key tied to this order each raise a used counter by one.
                order.Coupon = new Coupon { Price = 10 };
                Seed.Save(db, new RoomKey { BelnonoOrderID = order.ID, RoomKeyCampaignID = Seed.Save(db, new RoomKeyCampaign { Code = "K", PartnerId = Seed.Save(db, new Partner { Name = "P" }).Id }).ID });
                // The third argument sets the architect's approval: null pending, false refused;
                // the architect seeded below without it is counted as active.
                Seed.Architect(db, "Pendente", null);
                Seed.Architect(db, "Recusada", false);
                var late = Seed.Briefing(db, order, Seed.Architect(db, "Ativa"), BriefingStatus.WAITING_INFO, BriefingStatus.STYLEPANEL);
                // Every status of this briefing is moved 30 days back so it counts as late.
                foreach (var status in late.BriefingStatus) status.Timestamp = status.Timestamp.AddDays(-30);
                // Two briefings without an architect, one still waiting for information and one
                // further along, together with the late one feed the four briefing counters.
                Seed.Briefing(db, order, null, BriefingStatus.WAITING_INFO);
                Seed.Briefing(db, order, null, BriefingStatus.WAITING_INFO, BriefingStatus.STYLEPANEL);
                db.SaveChanges();
            }

            var after = Figures(await admin.GetStringAsync("/admin"));

            Assert.Contains("Gestora Bia", page);
            var expected = new Dictionary<string, int>
            {
                ["Leads"] = 1, ["Clientes ativos"] = 1, ["Clientes em andamento"] = 1,
                ["Pendentes de aprovação"] = 1, ["Archies ativos"] = 1, ["Inativos"] = 0, ["Recusados"] = 1,
                ["Aguardando belnono"] = 1, ["Em andamento"] = 1, ["Atrasados"] = 1, ["Aguardando informação"] = 1,
                ["Cupons utilizados"] = 1, ["Chaves utilizadas"] = 1,
            };
            // Deltas are joined into one string so a failure shows every counter at once; a label
            // missing from the page throws KeyNotFoundException instead.
            Assert.Equal(string.Join(", ", expected), string.Join(", ", expected.Select(x => new KeyValuePair<string, int>(x.Key, after[x.Key] - before[x.Key]))));
        }

        [Fact]
        public async Task The_ledger_lists_adds_deletes_once_and_fills_from_the_splits()
        {
            var admin = await Admin();
            BelnonoSplitter splitter;
            using (var db = TestDatabase.NewContext())
            {
                var order = Seed.Order(db, Seed.Client(db), Seed.Product(db));
                // A split that FillDre must turn into ledger entries: Cents becomes the outgoing
                // amount and CentsForDre the incoming one; CreatedAt is set explicitly because the
                // incoming entry is matched on it.
                splitter = Seed.Save(db, new BelnonoSplitter { BelnonoUserId = Seed.Architect(db).BelnonoUserID, BelnonoOrderId = order.ID, Cents = 17500, CentsForDre = 24000, CreatedAt = DateTime.Now.AddSeconds(-1) });
            }

            // The entry is dated five years ahead so it appears as the first row on page 1; the
            // test reads the first data-id and expects this description inside that row.
            await admin.PostAsync("/admin/CreateDre", new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["DataDeOcorrencia"] = DateTime.Now.AddYears(5).ToString("yyyy-MM-dd"), ["Movimentacao"] = "Saida", ["Natureza"] = "Telefone",
                ["CentroDeCusto"] = "DespesasAdminitrativas", ["Descricao"] = "Conta de telefone", ["Valor"] = "12990", ["Meio"] = "TransferenciaDireta", ["Conta"] = "Itau",
            }));
            var list = await admin.GetStringAsync("/admin/finance?page=1");
            var id = Regex.Match(list, "data-id=\"(\\d+)\"").Groups[1].Value;
            var deleted = await admin.PostAsync("/admin/DeleteDre/" + id, null);
            // Deleting the same id a second time must answer 404.
            var again = await admin.PostAsync("/admin/DeleteDre/" + id, null);
            await admin.PostAsync("/admin/FillDre", null);

            Assert.Contains("Conta de telefone", list.Substring(0, list.IndexOf("</tr>", list.IndexOf("data-id="))));
            Assert.Contains("129.90", list);
            Assert.Contains("<ul class=\"pagination\">", list);
            Assert.Equal(HttpStatusCode.OK, deleted.StatusCode);
            Assert.Equal(HttpStatusCode.NotFound, again.StatusCode);
            using (var db = TestDatabase.NewContext())
            {
                // FillDre marks the split as processed so later runs can skip it.
                Assert.NotNull(db.BelnonoSplitters.Find(splitter.Id).DreProcessedAt);
                Assert.Equal(17500, db.DreHandling.Single(x => x.BelnonoUserId == splitter.BelnonoUserId && x.Handling == HandlingEnum.Saida).Cents);
                // The incoming entry keeps the split's creation time as its occurrence date.
                Assert.Equal(24000, db.DreHandling.Single(x => x.OccurredAt == splitter.CreatedAt && x.Handling == HandlingEnum.Entrada).Cents);
            }
        }

        [Fact]
        public async Task A_campaign_saves_its_keys_and_an_invalid_one_shows_the_form()
        {
            var admin = await Admin();
            long partnerId;
            using (var db = TestDatabase.NewContext())
            {
                partnerId = Seed.Save(db, new Partner { Name = "Loja Parceira" }).Id;
            }
            // A random suffix keeps the code unique, so Single below finds only this campaign.
            var code = "PROMO" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var fields = new Dictionary<string, string> { ["Type"] = "1", ["PartnerId"] = partnerId.ToString(), ["Quantity"] = "3", ["PriceToPayBelnono"] = "150.50", ["PriceToPayInvoice"] = "200" };

            var form = await admin.GetStringAsync("/admin/coupon");
            // First post without Code, which must redisplay the form with an error and keep the
            // chosen partner selected.
            var invalid = WebUtility.HtmlDecode(await (await admin.PostAsync("/admin/CreateRoomKeyCampaign", new FormUrlEncodedContent(fields))).Content.ReadAsStringAsync());
            fields["Code"] = code;
            await admin.PostAsync("/admin/CreateRoomKeyCampaign", new FormUrlEncodedContent(fields));

            Assert.Contains("<option value=\"" + partnerId + "\">Loja Parceira</option>", form);
            // The type selector defaults to value 1, the full Belnono product.
            Assert.Contains("<option selected=\"selected\" value=\"1\">Belnono completo</option>", form);
            Assert.Contains("Informe o nome da chave", invalid);
            Assert.Contains("<option selected=\"selected\" value=\"" + partnerId + "\">", invalid);
            using (var db = TestDatabase.NewContext())
            {
                var campaign = db.roomKeyCampaigns.Single(x => x.Code == code);
                // Prices typed in reais are stored in cents: "150.50" becomes 15050 and "200"
                // becomes 20000.
                Assert.Equal(15050, campaign.PriceToPayBelnono);
                Assert.Equal(20000, campaign.PriceToPayInvoice);
                Assert.Equal(TypeProductEnum.Belnono, campaign.Type);
                var keys = db.RoomKeys.Where(x => x.RoomKeyCampaignID == campaign.ID).ToList();
                // Quantity 3 creates three keys with distinct codes, each the campaign code
                // followed by a hyphen.
                Assert.Equal(3, keys.Select(x => x.Code).Distinct().Count());
                Assert.All(keys, x => Assert.StartsWith(code + "-", x.Code));
            }
        }

        [Fact]
        public async Task The_admin_creates_the_splits_and_pays_them_through_the_gateway()
        {
            var admin = await Admin();
            long doneId, otherId, laterId;
            using (var db = TestDatabase.NewContext())
            {
                var architect = Seed.Architect(db);
                // Creates a sub-account through the gateway with the test configuration so the
                // architect has an account id and token for payouts.
                var account = (await new IuguService(new LogMongo(), TestGateways.Configuration()).CriarSubConta(new CriarSubContaRequest { name = "Bia" })).Data;
                Seed.Save(db, new BelnonoIuguConfiguration { BelnonoUserID = architect.BelnonoUserID, AccountId = account.account_id, UserToken = account.user_token });
                var order = Seed.Order(db, Seed.Client(db), Seed.Product(db, 50000, 2));
                doneId = Seed.Briefing(db, order, architect, BriefingStatus.DONE).ID;
                otherId = Seed.Briefing(db, order, architect, BriefingStatus.PROPOSAL).ID;
                // A split whose payment date is ten days ahead; paying must leave it
                // untransferred.
                laterId = Seed.Save(db, new BelnonoSplitter { BelnonoUserId = architect.BelnonoUserID, BelnonoOrderId = order.ID, Cents = 17500, DateForPayment = DateTime.Now.AddDays(10) }).Id;
            }

            // Creating a split for one briefing works even though that briefing is only at the
            // proposal stage.
            var one = await (await admin.PostAsync("/admin/CreateSplitter/" + otherId, null)).Content.ReadAsStringAsync();
            var fromDone = await (await admin.PostAsync("/admin/CreateSplitterFromDone", null)).Content.ReadAsStringAsync();
            // A second run over finished briefings must not create another split for the one
            // already covered.
            var again = await (await admin.PostAsync("/admin/CreateSplitterFromDone", null)).Content.ReadAsStringAsync();
            var paid = await (await admin.PostAsync("/admin/PayFromSplitter", null)).Content.ReadAsStringAsync();

            // The trailing comma keeps an id from matching a longer id that starts with the same
            // digits.
            Assert.Contains("\"briefingId\":" + otherId + ",", one);
            Assert.Contains("\"cents\":17500", one);
            Assert.Contains("\"briefingId\":" + doneId + ",", fromDone);
            // Only finished briefings are picked up, so the proposal-stage one is not repeated.
            Assert.DoesNotContain("\"briefingId\":" + otherId + ",", fromDone);
            Assert.DoesNotContain("\"briefingId\":" + doneId + ",", again);
            Assert.Contains("\"briefingId\":" + doneId + ",", paid);
            using (var db = TestDatabase.NewContext())
            {
                // Both briefings' splits were due now and got paid; the future one below was left
                // alone.
                Assert.All(db.BelnonoSplitters.Where(x => x.BriefingId == doneId || x.BriefingId == otherId).ToList(), x => Assert.True(x.Splited));
                Assert.False(db.BelnonoSplitters.Find(laterId).Splited);
            }
        }
    }
}
