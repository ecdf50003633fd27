using System;
using System.Linq;
using System.Threading.Tasks;
using Belnono.Domain.Interfaces;
using Belnono.Domain.Models;
using Belnono.Infra.Data.Context;
using Belnono.Infra.External.Iugu;
using Belnono.Infra.External.Iugu.Models;
using Xunit;

namespace Belnono.Tests.Services
{
    public class SplitterServiceTests
    {
        [Fact]
        public async Task CreateSplitter_gives_the_architect_the_shares_of_the_room()
        {
            using (var scope = TestServices.Scope())
            {
                var db = scope.Get<BelnonoContext2>();
                var architect = Seed.Architect(db);
                var order = Seed.Order(db, Seed.Client(db), Seed.Product(db, 50000, 2), paidCents: 50000, taxCents: 2000);
                var briefing = Seed.Briefing(db, order, architect, BriefingStatus.DONE);

                var splitter = (await scope.Get<ISplitterService>().CreateSplitter(briefing.ID)).Single();

                Assert.Equal(architect.BelnonoUserID, splitter.BelnonoUserId);
                Assert.Equal(17500, splitter.Cents);
                Assert.Equal(7500, splitter.CentsForCompany);
                Assert.Equal(24000, splitter.CentsForDre);
                Assert.False(splitter.Splited);
                Assert.Equal(briefing.ID, TestDatabase.NewContext().BelnonoSplitters.Single(x => x.Id == splitter.Id).BriefingId);
            }
        }

        [Fact]
        public async Task CreateSplitterFromDoneByAdmin_splits_only_done_briefings_without_a_split()
        {
            using (var scope = TestServices.Scope())
            {
                var db = scope.Get<BelnonoContext2>();
                var architect = Seed.Architect(db);
                var order = Seed.Order(db, Seed.Client(db), Seed.Product(db));
                var done = Seed.Briefing(db, order, architect, BriefingStatus.WAITING_INFO, BriefingStatus.DONE);
                var working = Seed.Briefing(db, order, architect, BriefingStatus.PROPOSAL);
                var splitters = scope.Get<ISplitterService>();

                var first = await splitters.CreateSplitterFromDoneByAdmin();
                var second = await splitters.CreateSplitterFromDoneByAdmin();

                Assert.Single(first, x => x.BriefingId == done.ID);
                Assert.DoesNotContain(first, x => x.BriefingId == working.ID);
                Assert.DoesNotContain(second, x => x.BriefingId == done.ID);
            }
        }

        [Fact]
        public async Task CreatePaymentFromSplitter_transfers_the_due_shares_and_marks_them_split()
        {
            using (var scope = TestServices.Scope())
            {
                var db = scope.Get<BelnonoContext2>();
                var architect = Seed.Architect(db);
                var account = (await scope.Get<IIuguService>().CriarSubConta(new CriarSubContaRequest { name = "Bia" })).Data;
                Seed.Save(db, new BelnonoIuguConfiguration { BelnonoUserID = architect.BelnonoUserID, AccountId = account.account_id, UserToken = account.user_token });
                var order = Seed.Order(db, Seed.Client(db), Seed.Product(db));
                var due = Seed.Save(db, new BelnonoSplitter { BelnonoUserId = architect.BelnonoUserID, BelnonoOrderId = order.ID, Cents = 17500, DateForPayment = DateTime.Now.AddDays(-1) });
                var later = Seed.Save(db, new BelnonoSplitter { BelnonoUserId = architect.BelnonoUserID, BelnonoOrderId = order.ID, Cents = 17500, DateForPayment = DateTime.Now.AddDays(10) });

                var paid = await scope.Get<ISplitterService>().CreatePaymentFromSplitter();

                Assert.Contains(paid, x => x.Id == due.Id);
                using (var check = TestDatabase.NewContext())
                {
                    Assert.True(check.BelnonoSplitters.Single(x => x.Id == due.Id).Splited);
                    Assert.NotNull(check.BelnonoSplitters.Single(x => x.Id == due.Id).DateSplited);
                    Assert.False(check.BelnonoSplitters.Single(x => x.Id == later.Id).Splited);
                }
            }
        }
    }
}
