/*
 * Gives BelnonoSplitter the generic operations from Repository<T> and exposes the shared
 * BelnonoContext2 as its unit of work. It adds no queries of its own.
 */
using Belnono.Domain.Interfaces.Repository;
using Belnono.Domain.Models;
using Belnono.Infra.Data.Context;

namespace Belnono.Infra.Data.Repository
{
    public class BelnonoSplitterRepository : Repository<BelnonoSplitter>, IBelnonoSplitterRepository
    {
        protected readonly BelnonoContext2 Db;

        public BelnonoSplitterRepository(BelnonoContext2 context) : base(context)
        {
            Db = context;
        }

        public IUnitOfWork UnitOfWork => Db;
    }
}
