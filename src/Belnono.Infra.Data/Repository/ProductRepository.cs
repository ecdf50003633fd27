/*
 * Gives Product the generic repository operations and exposes the same BelnonoContext2 instance as
 * its unit of work.
 */
using Belnono.Domain.Interfaces.Repository;
using Belnono.Domain.Models;
using Belnono.Infra.Data.Context;

namespace Belnono.Infra.Data.Repository
{
    public class ProductRepository : Repository<Product>, IProductRepository
    {
        protected readonly BelnonoContext2 Db;

        public ProductRepository(BelnonoContext2 context) : base(context)
        {
            Db = context;
        }

        public IUnitOfWork UnitOfWork => Db;
    }
}
