using System;
using System.Linq;
using System.Threading.Tasks;
using Belnono.Application.Interfaces;
using Belnono.Application.ViewModels;
using Belnono.Domain.Interfaces;
using Belnono.Domain.Interfaces.Services;
using Belnono.Domain.Models;
using Belnono.Infra.Data.Context;
using Xunit;

namespace Belnono.Tests.Services
{
    public class LedgerAndListTests
    {
        [Fact]
        public async Task Filling_the_ledger_books_each_unprocessed_split_once()
        {
            using (var scope = TestServices.Scope())
            {
                var db = scope.Get<BelnonoContext2>();
                var architect = Seed.Architect(db);
                var order = Seed.Order(db, Seed.Client(db), Seed.Product(db));
                var splitter = Seed.Save(db, new BelnonoSplitter { BelnonoUserId = architect.BelnonoUserID, BelnonoOrderId = order.ID, Cents = 17500, CentsForDre = 24000, CreatedAt = DateTime.Now });
                var ledger = scope.Get<IDreHandlingService>();

                await ledger.FillAllDreLinesByIuguSplitter();
                await ledger.FillAllDreLinesByIuguSplitter();

                using (var check = TestDatabase.NewContext())
                {
                    Assert.NotNull(check.BelnonoSplitters.Single(x => x.Id == splitter.Id).DreProcessedAt);
                    var rows = check.DreHandling.Where(x => x.Description == "Ambiente " + splitter.BriefingId && (x.BelnonoUserId == architect.BelnonoUserID || x.Cents == 24000) && x.OccurredAt == splitter.CreatedAt).ToList();
                    Assert.Contains(rows, x => x.Handling == HandlingEnum.Entrada && x.Cents == 24000 && x.DreNatureId == (int)DreNatureEnum.Projetos);
                    Assert.Single(rows, x => x.Handling == HandlingEnum.Saida && x.Cents == 17500 && x.BelnonoUserId == architect.BelnonoUserID && x.DreCostCenterId == (int)DreCostCenterEnun.Arquiteta);
                }
            }
        }

        [Fact]
        public void A_ledger_entry_is_created_counted_listed_and_deleted_once()
        {
            using (var scope = TestServices.Scope())
            {
                var dre = scope.Get<IDreAppService>();
                var before = dre.GetCountAll();

                dre.Create(new DrePowerBICreateViewModel { DataDeOcorrencia = DateTime.Now.AddYears(1), Movimentacao = HandlingEnum.Saida, Natureza = DreNatureEnum.Telefone, CentroDeCusto = DreCostCenterEnun.DespesasAdminitrativas, Descricao = "Conta de telefone", Valor = 12990, Meio = DreMethodEnum.TransferenciaDireta, Conta = DreAccountEnum.Itau });
                var newest = dre.GetPage(1, 10).First();

                Assert.Equal(before + 1, dre.GetCountAll());
                Assert.Equal("Conta de telefone", newest.Descricao);
                Assert.Equal(DreNatureEnum.Telefone, newest.Natureza);
                Assert.Equal(12990, newest.Valor);
                Assert.True(dre.Delete(newest.Id));
                Assert.False(dre.Delete(newest.Id));
                Assert.Equal(before, dre.GetCountAll());
            }
        }

        [Fact]
        public async Task Banks_users_and_main_products_are_listed()
        {
            using (var scope = TestServices.Scope())
            {
                var db = scope.Get<BelnonoContext2>();
                var bank = Seed.Save(db, new Bank { Name = "Nubank", Code = "260" });
                var main = Seed.Product(db, name: "Completo " + bank.Id);
                var mini = Seed.Product(db, type: TypeProductEnum.MiniProduto, name: "Mini " + bank.Id);
                var client = Seed.Client(db, "Cliente " + bank.Id);

                var products = await scope.Get<IProductService>().GetBelnonoMainProductPriceAsync();

                Assert.Contains(await scope.Get<IBankService>().ListAll(), x => x.Id == bank.Id && x.Code == "260");
                Assert.Contains(await scope.Get<IBelnonoUserAppService>().GetAll(), x => x.Name == "Cliente " + bank.Id);
                Assert.Contains(products, x => x.ID == main.ID);
                Assert.DoesNotContain(products, x => x.ID == mini.ID);
                Assert.All(products, x => Assert.Equal(TypeProductEnum.Belnono, x.Type));
                Assert.Equal(mini.Price, (await scope.Get<IProductService>().FindAsync(mini.ID)).Price);
            }
        }

        [Fact]
        public async Task An_order_is_found_by_its_client_and_not_by_another()
        {
            using (var scope = TestServices.Scope())
            {
                var db = scope.Get<BelnonoContext2>();
                var client = Seed.Client(db);
                var other = Seed.Client(db, "Outra");
                var orders = scope.Get<IOrderService>();

                var order = await orders.CreateOrderAsync(client.BelnonoUserID, Seed.Product(db).ID);

                Assert.Equal(order.ID, (await orders.FindByClientAsync(order.ID, client.BelnonoUserID)).ID);
                Assert.Null(await orders.FindByClientAsync(order.ID, other.BelnonoUserID));
                Assert.Equal(client.BelnonoUserID, TestDatabase.NewContext().Orders.Single(x => x.ID == order.ID).ClientID);
            }
        }
    }
}
