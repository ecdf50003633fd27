/*
 * Plugs DreHandling into the generic Repository<T> with no extra queries. UnitOfWork returns the
 * same context the base class writes through.
 */
using Belnono.Domain.Interfaces.Repository;
using Belnono.Domain.Models;
using Belnono.Infra.Data.Context;

namespace Belnono.Infra.Data.Repository
{
    public class DreHandlingRepository : Repository<DreHandling>, IDreHandlingRepository
    {
        protected readonly BelnonoContext2 Db;

        public DreHandlingRepository(BelnonoContext2 context) : base(context)
        {
            Db = context;
        }

        public IUnitOfWork UnitOfWork => Db;
    }
}
