/*
 * Gives the Briefing entity the generic add, query, update and remove operations of Repository<T>,
 * and exposes the context as its unit of work.
 */
using Belnono.Domain.Interfaces.Repository;
using Belnono.Domain.Models;
using Belnono.Infra.Data.Context;

namespace Belnono.Infra.Data.Repository
{
    public class BriefingRepository : Repository<Briefing>, IBriefingRepository
    {
        protected readonly BelnonoContext2 Db;

        public BriefingRepository(BelnonoContext2 context) : base(context)
        {
            Db = context;
        }

        public IUnitOfWork UnitOfWork => Db;
    }
}
