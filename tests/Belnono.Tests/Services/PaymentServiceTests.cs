using System;
using System.Linq;
using System.Threading.Tasks;
using Belnono.Application.Interfaces;
using Belnono.Domain.Interfaces.Services;
using Belnono.Domain.Models;
using Belnono.Domain.Models.DTO;
using Belnono.Infra.Data.Context;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Belnono.Tests.Services
{
    public class PaymentServiceTests
    {
        [Fact]
        public async Task A_paid_card_saves_the_transaction_creates_a_briefing_per_room_and_issues_the_NF()
        {
            var token = Guid.NewGuid().ToString();
            await TestGateways.MarkPaying(token);
            long orderId;
            long[] rooms;
            using (var scope = TestServices.Scope())
            {
                var db = scope.Get<BelnonoContext2>();
                var order = await scope.Get<IOrderService>().CreateOrderAsync(Seed.Client(db).BelnonoUserID, Seed.Product(db, 70000, 2).ID);
                orderId = order.ID;
                rooms = new[] { Seed.Save(db, new Room { Name = "Sala" }).ID, Seed.Save(db, new Room { Name = "Quarto" }).ID };

                var result = await scope.Get<IPaymentAppService>().CreditCard(token, orderId, 1, rooms.Select(x => (int)x).ToArray());

                Assert.True(result.Success);
            }
            using (var db = TestDatabase.NewContext())
            {
                var transaction = db.TransactionCreditCardIuguResults.Single(x => x.BelnonoOrderId == orderId);
                Assert.True(transaction.success);
                Assert.Equal(70000, transaction.paid_cents);
                Assert.Equal(1757, transaction.taxes_paid_cents);
                var briefings = db.Briefings.Include(x => x.BriefingStatus).Where(x => x.BelnonoOrderID == orderId).OrderBy(x => x.RoomID).ToList();
                Assert.Equal(rooms, briefings.Select(x => x.RoomID));
                Assert.All(briefings, x => Assert.Equal(BriefingStatus.WAITING_INFO, x.BriefingStatus.Single().Status));
                var invoice = db.InvoiceResults.Single(x => x.BelnonoOrderID == orderId);
                Assert.Equal("sucesso", invoice.Status);
                Assert.False(string.IsNullOrEmpty(invoice.Number));
            }
        }

        [Fact]
        public async Task A_refused_card_saves_only_the_failed_transaction()
        {
            long orderId;
            using (var scope = TestServices.Scope())
            {
                var db = scope.Get<BelnonoContext2>();
                orderId = Seed.Order(db, Seed.Client(db), Seed.Product(db)).ID;

                var result = await scope.Get<IPaymentAppService>().CreditCard(Guid.NewGuid().ToString(), orderId, 1, new[] { 11 });

                Assert.False(result.Success);
                Assert.Equal("Transação negada", result.Message);
            }
            using (var db = TestDatabase.NewContext())
            {
                Assert.False(db.TransactionCreditCardIuguResults.Single(x => x.BelnonoOrderId == orderId).success);
                Assert.False(db.Briefings.Any(x => x.BelnonoOrderID == orderId));
                Assert.False(db.InvoiceResults.Any(x => x.BelnonoOrderID == orderId));
            }
        }

        private static CreateSubAccountRequestDTO SubAccount(long userId, string agency)
        {
            return new CreateSubAccountRequestDTO(LegalEntityEnum.pessoa_fisica, AccountTypeEnum.conta_corrente)
            {
                BelnonoUserId = userId, BankName = "Nubank", BankAgency = agency, BankAccount = "12345-6",
                LegalName = "Bia Arquiteta", Document = "12345678909", Address = "Rua B", ZipCode = "01000-000", City = "São Paulo", State = "SP", Telephone = "11988888888",
            };
        }

        [Fact]
        public async Task A_sub_account_is_created_for_a_new_user_and_its_bank_data_updated_after()
        {
            using (var scope = TestServices.Scope())
            {
                var architect = Seed.Architect(scope.Get<BelnonoContext2>());
                var payments = scope.Get<IPaymentAppService>();

                var created = await payments.CreateSubAccount(SubAccount(architect.BelnonoUserID, "0001"));
                var updated = await payments.CreateSubAccount(SubAccount(architect.BelnonoUserID, "0002"));

                Assert.True(created.AccountVerified);
                Assert.Null(created.Errors);
                Assert.Equal(created.AccountId, updated.AccountId);
                using (var db = TestDatabase.NewContext())
                {
                    var configuration = db.BelnonoIuguConfigurations.Single(x => x.BelnonoUserID == architect.BelnonoUserID);
                    Assert.Equal(created.UserToken, configuration.UserToken);
                    Assert.Equal("260", configuration.BankCode);
                    Assert.Equal("0002", configuration.BankAgencyNumber);
                    Assert.Equal((int)AccountTypeEnum.conta_corrente, configuration.AccountType);
                }
            }
        }
    }
}
