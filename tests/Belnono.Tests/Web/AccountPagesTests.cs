/*
 * Drive the signed-in account pages over HTTP against a real test database: each test seeds rows
 * through Seed in its own context, signs a client in as a given user with TestWeb.SignedIn,
 * requests pages or posts forms, and checks both the HTML and, in a fresh context, the rows the
 * requests left behind. The architect tests share ArchitectWithShares, whose four payout shares
 * are sized so every page total can be traced back to them. Pages are HTML-decoded before matching
 * so accented Portuguese text compares as plain characters.
 */
using System;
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
    public class AccountPagesTests
    {
        /// <summary>
        /// An architect with shares of a room paid by the company (one transferred, one due, one
        /// not yet due) and of a room paid through Pagar.me (transferred).
        /// </summary>
        private static (long userId, long dueId) ArchitectWithShares(string recipientId)
        {
            using (var db = TestDatabase.NewContext())
            {
                // The full name is what the performance page greets with, unlike the profile page,
                // which uses only the first name.
                var architect = Seed.Architect(db, "Helena Arquiteta");
                architect.RecipientId = recipientId;
                var order = Seed.Order(db, Seed.Client(db), Seed.Product(db));
                var ours = Seed.Briefing(db, order, architect, BriefingStatus.DONE);
                var pagarme = Seed.Briefing(db, order, architect, BriefingStatus.DONE);
                // Only this briefing is marked as paid through Pagar.me, so the performance page
                // can tell its share apart from the three shares of the company-paid briefing.
                pagarme.WhosPay = "pagarme";
                // Builds one payout share in cents; a transferred share also gets a transfer date,
                // and the payment date is today shifted by dueInDays, negative meaning already
                // due.
                BelnonoSplitter Share(Briefing briefing, int cents, bool split, int dueInDays) => new BelnonoSplitter
                {
                    BelnonoUserId = architect.BelnonoUserID, BelnonoOrderId = order.ID, BriefingId = briefing.ID, Cents = cents,
                    Splited = split, DateSplited = split ? DateTime.Now : (DateTime?)null, DateForPayment = DateTime.Now.AddDays(dueInDays), CreatedAt = DateTime.Now,
                };
                // Kept in a variable so its generated id can be returned once SaveChanges has
                // assigned it.
                var due = Share(ours, 20000, false, -1);
                // Traced totals: company shares 100.00 transferred, 200.00 due and 400.00 not yet
                // due, plus 800.00 transferred through Pagar.me, giving 1500.00 overall.
                db.AddRange(Share(ours, 10000, true, -10), due, Share(ours, 40000, false, 10), Share(pagarme, 80000, true, -5));
                db.SaveChanges();
                return (architect.BelnonoUserID, due.Id);
            }
        }

        [Fact]
        public async Task The_performance_pages_add_up_the_architects_shares_by_who_pays()
        {
            // A fresh "re_"-prefixed recipient id for each run; the transactions test passes null
            // instead.
            var (userId, _) = ArchitectWithShares("re_" + Guid.NewGuid().ToString("N"));
            var client = await TestWeb.SignedIn(userId);

            var performance = WebUtility.HtmlDecode(await client.GetStringAsync("/Account/PerfomanceBelnono"));
            var iugu = WebUtility.HtmlDecode(await client.GetStringAsync("/Account/PerfomanceBelnonoIugu"));

            Assert.Contains("Olá, Helena Arquiteta", performance);
            Assert.Contains("<strong>1500.00</strong></span> de faturamento", performance);
            // Cuts the Pagarme section out as the text between its heading and the Belnono
            // heading, so it relies on Pagarme coming first; a missing heading or the reverse
            // order makes Substring throw.
            var pagarme = performance.Substring(performance.IndexOf("<h3>Pagarme</h3>"), performance.IndexOf("<h3>Belnono</h3>") - performance.IndexOf("<h3>Pagarme</h3>"));
            var ours = performance.Substring(performance.IndexOf("<h3>Belnono</h3>"));
            // No Pagar.me share is due and untransferred, so its available total is zero while its
            // 800.00 counts as received.
            Assert.Contains("<strong>0.00</strong></span> Disponível", pagarme);
            Assert.Contains("<strong>800.00</strong></span> Recebido", pagarme);
            Assert.Contains("<strong>200.00</strong></span> Disponível", ours);
            Assert.Contains("<strong>400.00</strong></span> Aguardando pagamento", ours);
            Assert.Contains("<strong>100.00</strong></span> Recebido", ours);
            // 200.00 is about 28.6 percent of the 700.00 in the Belnono section, consistent with a
            // whole-number percentage of the available amount.
            Assert.Contains("data-percent=\"28\"", ours);
            // This page sorts by transfer state only, whoever pays: transferred 100.00 + 800.00 =
            // 900.00 available, untransferred 200.00 + 400.00 = 600.00 awaiting.
            Assert.Contains("<strong>900.00</strong></span> Disponível", iugu);
            Assert.Contains("<strong>600.00</strong></span> Aguardando pagamento", iugu);
        }

        [Fact]
        public async Task The_transactions_list_the_architects_shares_and_one_opens_as_a_fragment()
        {
            // No recipient id here, so these pages must render for an architect without one.
            var (userId, dueId) = ArchitectWithShares(null);
            long otherId;
            using (var db = TestDatabase.NewContext())
            {
                // A second architect with no shares, used to check that one architect's lists and
                // transactions stay hidden from another.
                otherId = Seed.Architect(db).BelnonoUserID;
            }
            var client = await TestWeb.SignedIn(userId);

            var ours = WebUtility.HtmlDecode(await client.GetStringAsync("/Account/PerfomanceBelnonoDetails?whospay=belnono"));
            // Unfiltered list, so it also counts the Pagar.me share; data-transaction attributes
            // are counted without decoding.
            var all = await client.GetStringAsync("/Account/PerfomanceBelnonoIuguDetails");
            var fragment = WebUtility.HtmlDecode(await client.GetStringAsync("/account/getTransactions?transactionid=" + dueId));
            var none = WebUtility.HtmlDecode(await (await TestWeb.SignedIn(otherId)).GetStringAsync("/Account/PerfomanceBelnonoDetails?whospay=belnono"));

            Assert.Contains("data-transaction=\"" + dueId + "\"", ours);
            // Only the three company-paid shares carry the belnono filter; the unfiltered list
            // shows all four.
            Assert.Equal(3, ours.Split("data-transaction=").Length - 1);
            Assert.Equal(4, all.Split("data-transaction=").Length - 1);
            // The transaction endpoint answers with a bare fragment rather than a whole page, so
            // the markup must open directly with the transaction div.
            Assert.StartsWith("<div class=\"transaction\">", fragment.Trim());
            Assert.Contains("Sala de estar", fragment);
            // The fragment belongs to the due share of 20000 cents, shown as 200.00 and as
            // available because its date has passed untransferred.
            Assert.Contains("R$ 200.00", fragment);
            Assert.Contains("Disponível", fragment);
            Assert.Contains("Ainda não possui transacões", none);
            // Another architect asking for this transaction id gets 404, not the fragment.
            Assert.Equal(HttpStatusCode.NotFound, (await (await TestWeb.SignedIn(otherId)).GetAsync("/account/getTransactions?transactionid=" + dueId)).StatusCode);
        }

        [Fact]
        public async Task The_profile_greets_the_client_with_the_avatar_or_the_placeholder()
        {
            long withAvatar, without;
            using (var db = TestDatabase.NewContext())
            {
                // The profile greeting must show only the first word of this name.
                var client = Seed.Client(db, "Íris Souza");
                client.AvatarUrl = "/uploads/iris.jpg";
                db.SaveChanges();
                withAvatar = client.BelnonoUserID;
                without = Seed.Client(db, "João Lima").BelnonoUserID;
            }

            var first = WebUtility.HtmlDecode(await (await TestWeb.SignedIn(withAvatar)).GetStringAsync("/Account/Profile"));
            var second = WebUtility.HtmlDecode(await (await TestWeb.SignedIn(without)).GetStringAsync("/Account/Profile"));

            Assert.Contains("src=\"/uploads/iris.jpg\"", first);
            Assert.Contains("Olá, Íris!", first);
            Assert.Contains("/assets/img/profile-noPhoto.jpg", second);
            Assert.Contains("Olá, João!", second);
        }

        [Fact]
        public async Task A_posted_picture_becomes_the_avatar_of_the_client_or_of_the_architect()
        {
            long clientId, architectId;
            using (var db = TestDatabase.NewContext())
            {
                clientId = Seed.Client(db).BelnonoUserID;
                architectId = Seed.Architect(db).BelnonoUserID;
            }
            // A local function because each post needs its own content object; the four bytes and
            // the .png file name are what the stored avatar is later compared against.
            MultipartFormDataContent Picture() => new MultipartFormDataContent { { new ByteArrayContent(new byte[] { 137, 80, 78, 71 }), "upload-1", "eu.png" } };
            var client = await TestWeb.SignedIn(clientId);
            var architect = await TestWeb.SignedIn(architectId);

            var form = await client.GetStringAsync("/Account/Profile");
            var profile = await client.PostAsync("/Account/UploadProfilePicture", Picture());
            var architectPage = await architect.PostAsync("/Account/UploadProfilePicture", Picture());

            Assert.Contains("<form enctype=\"multipart/form-data\" method=\"post\" action=\"/Account/UploadProfilePicture\">", form);
            // HttpClient follows the redirect after the post, so the final request URI shows where
            // each kind of user is sent: clients to Profile, architects to ProfileBelnono.
            Assert.Equal("/Account/Profile", profile.RequestMessage.RequestUri.AbsolutePath);
            Assert.Equal("/Account/ProfileBelnono", architectPage.RequestMessage.RequestUri.AbsolutePath);
            using (var db = TestDatabase.NewContext())
            {
                var avatar = db.Clients.Single(x => x.BelnonoUserID == clientId).AvatarUrl;
                // The redirected profile page already shows the newly stored avatar URL.
                Assert.Contains("src=\"" + avatar + "\"", await profile.Content.ReadAsStringAsync());
                // The stored URL is served back with exactly the uploaded bytes.
                Assert.Equal(new byte[] { 137, 80, 78, 71 }, await client.GetByteArrayAsync(avatar));
                // The architect's avatar is stored on the user's Belnono navigation, not on a
                // client row, and keeps the uploaded extension.
                Assert.EndsWith(".png", db.BelnonoUsers.Include(x => x.Belnono).Single(x => x.Id == architectId).Belnono.AvatarUrl);
            }
        }

        /// <summary>
        /// Builds the bank form for an architect; passing null leaves out the agency field
        /// entirely, so the refusal path can be exercised.
        /// </summary>
        private static FormUrlEncodedContent BankData(string agency)
        {
            var fields = new Dictionary<string, string>
            {
                ["NomeLegal"] = "Helena Arquiteta", ["Documento"] = "123.456.789-09", ["CodigoDoBanco"] = "260",
                ["NumeroDaConta"] = "12345", ["DigitoVerificadorDaConta"] = "6", ["TipoDaConta"] = "ContaPoupanca", ["formId"] = "2",
            };
            // The field is left out rather than sent empty, so the server sees no agency value at
            // all.
            if (agency != null) fields["AgenciaDoBanco"] = agency;
            return new FormUrlEncodedContent(fields);
        }

        [Fact]
        public async Task Bank_data_create_the_sub_account_and_then_update_it()
        {
            long userId;
            using (var db = TestDatabase.NewContext())
            {
                userId = Seed.Architect(db, "Helena Arquiteta").BelnonoUserID;
                // Bank code 260 must exist for the posted CodigoDoBanco to be accepted, and it is
                // what the banks endpoint lists.
                Seed.Save(db, new Bank { Name = "Nubank", Code = "260" });
            }
            var client = await TestWeb.SignedIn(userId);

            var form = WebUtility.HtmlDecode(await client.GetStringAsync("/Account/ProfileBelnono"));
            // Posted twice with different agencies: the first creates the sub-account, the second
            // must update the same configuration, since Single below throws if two rows exist.
            await client.PostAsync("/Account/ProfileBelnono", BankData("0001"));
            await client.PostAsync("/Account/ProfileBelnono", BankData("0002"));
            var banks = await client.GetStringAsync("/account/banks");

            Assert.Contains("Olá, Helena Arquiteta!", form);
            // The banks endpoint returns JSON with camel-cased property names.
            Assert.Contains("\"code\":\"260\"", banks);
            using (var db = TestDatabase.NewContext())
            {
                var configuration = db.BelnonoIuguConfigurations.Single(x => x.BelnonoUserID == userId);
                Assert.True(configuration.AccountVerified);
                Assert.Equal("260", configuration.BankCode);
                // The later agency wins, proving the second post updated the stored data.
                Assert.Equal("0002", configuration.BankAgencyNumber);
                // Account number and check digit are stored joined by a hyphen: "12345" and "6"
                // become "12345-6".
                Assert.Equal("12345-6", configuration.BankAccountNumber);
                // The form value ContaPoupanca is stored as the integer of the conta_poupanca enum
                // member.
                Assert.Equal((int)Belnono.Domain.Models.DTO.AccountTypeEnum.conta_poupanca, configuration.AccountType);
            }
        }

        [Fact]
        public async Task Bank_data_without_an_agency_show_the_refused_verification()
        {
            long userId;
            using (var db = TestDatabase.NewContext())
            {
                userId = Seed.Architect(db).BelnonoUserID;
            }
            var client = await TestWeb.SignedIn(userId);

            // A post without an agency re-renders the form with the refusal reasons as list items.
            var refused = WebUtility.HtmlDecode(await (await client.PostAsync("/Account/ProfileBelnono", BankData(null))).Content.ReadAsStringAsync());
            // A post carrying only an unknown bank code yields a bank-not-found message instead.
            var unknownBank = WebUtility.HtmlDecode(await (await client.PostAsync("/Account/ProfileBelnono", new FormUrlEncodedContent(new Dictionary<string, string> { ["CodigoDoBanco"] = "999" }))).Content.ReadAsStringAsync());

            Assert.Contains("<li>Agência: não pode ficar em branco</li>", refused);
            Assert.Contains("<li>Banco não encontrado</li>", unknownBank);
            using (var db = TestDatabase.NewContext())
            {
                // A configuration row is still written for the refused data, exactly one, but left
                // unverified.
                Assert.False(db.BelnonoIuguConfigurations.Single(x => x.BelnonoUserID == userId).AccountVerified);
            }
        }
    }
}
