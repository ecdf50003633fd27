/*
 * A repository for BelnonoOrder whose extra query loads an order together with the related data
 * that a payment step reads.
 */
using Belnono.Domain.Interfaces.Repository;
using Belnono.Domain.Models;
using Belnono.Infra.Data.Context;
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace Belnono.Infra.Data.Repository
{
    public class BelnonoOrderRepository : Repository<BelnonoOrder>, IBelnonoOrderRepository
    {
        protected readonly BelnonoContext2 Db;

        public BelnonoOrderRepository(BelnonoContext2 context) : base(context)
        {
            Db = context;
        }

        public IUnitOfWork UnitOfWork => Db;

        public async Task<BelnonoOrder> GetCompleteToPayment(long orderId)
        {
            // Eager-loads the coupon, the client with its BelnonoUser, and the product in a single
            // query. It returns null when no order has that ID.
            return await GetAll().Include(x => x.Coupon).Include(x => x.Client).ThenInclude(x => x.BelnonoUser)
            .Include(x => x.Product).Where(x => x.ID == orderId).FirstOrDefaultAsync();
        }
    }
}
