using System.Linq;
using System.Threading.Tasks;
using Belnono.Domain.Models;
using Belnono.Infra.Data.Repository;
using Belnono.Infra.Data.UoW;
using Xunit;

namespace Belnono.Tests.Data
{
    public class RepositoryTests
    {
        [Fact]
        public async Task GetCompleteToPayment_loads_coupon_client_user_and_product()
        {
            long orderId;
            using (var context = TestDatabase.NewContext())
            {
                var user = new BelnonoUser { Name = "Ana Souza", Email = "ana@example.com" };
                var order = new BelnonoOrder
                {
                    Product = new Product { Name = "Completo", Price = 69900, RoomAmount = 1, Type = TypeProductEnum.Belnono },
                    Coupon = new Coupon { Price = 10 },
                    Client = new Client { BelnonoUser = user, Cpf = "12345678909" },
                };
                new BelnonoOrderRepository(context).Add(order);
                await context.SaveChangesAsync();
                orderId = order.ID;
            }

            using (var context = TestDatabase.NewContext())
            {
                var order = await new BelnonoOrderRepository(context).GetCompleteToPayment(orderId);

                Assert.Equal(10, order.Coupon.Price);
                Assert.Equal("Ana Souza", order.Client.BelnonoUser.Name);
                Assert.Equal(69900, order.Product.Price);
                Assert.Equal(62910, order.FullPrice());
                Assert.Null(await new BelnonoOrderRepository(context).GetCompleteToPayment(orderId + 1000));
            }
        }

        [Fact]
        public async Task GetByUser_finds_the_users_configuration_and_null_for_another()
        {
            using (var context = TestDatabase.NewContext())
            {
                var architect = new Belnono.Domain.Models.Belnono { BelnonoUser = new BelnonoUser { Name = "Bia" } };
                var other = new Belnono.Domain.Models.Belnono { BelnonoUser = new BelnonoUser { Name = "Caio" } };
                architect.BelnonoIuguConfiguration = new BelnonoIuguConfiguration { AccountId = "acc-1", UserToken = "tok" };
                context.AddRange(architect, other);
                await context.SaveChangesAsync();

                var repository = new BelnonoIuguConfigurationRepository(context);
                Assert.Equal("acc-1", (await repository.GetByUser(architect.BelnonoUserID)).AccountId);
                Assert.Null(await repository.GetByUser(other.BelnonoUserID));
            }
        }

        [Fact]
        public void Commit_is_true_with_a_change_and_false_without()
        {
            using (var context = TestDatabase.NewContext())
            {
                var unitOfWork = new UnitOfWork(context);
                new ProductRepository(context).Add(new Product { Name = "Mini", Price = 100, RoomAmount = 1 });

                Assert.True(unitOfWork.Commit());
                Assert.False(unitOfWork.Commit());
            }
        }

        [Fact]
        public void Schema_seeds_the_dre_lookups_from_the_enums()
        {
            using (var context = TestDatabase.NewContext())
            {
                Assert.Equal("Transferência direta", context.DreMethods.Single(x => x.Id == (int)DreMethodEnum.TransferenciaDireta).Name);
                Assert.Equal("Receita", context.DreCostCenters.Single(x => x.Id == (int)DreCostCenterEnun.Receita).Name);
                Assert.Equal("INSS", context.DreNatures.Single(x => x.Id == (int)DreNatureEnum.Inss).Name);
                Assert.Equal(System.Enum.GetValues(typeof(DreAccountEnum)).Length, context.DreAccounts.Count());
            }
        }
    }
}
