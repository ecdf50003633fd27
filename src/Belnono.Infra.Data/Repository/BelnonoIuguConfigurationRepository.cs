/*
 * A repository for BelnonoIuguConfiguration that adds a lookup of the configuration belonging to
 * one user.
 */
using Belnono.Domain.Interfaces.Repository;
using Belnono.Domain.Models;
using Belnono.Infra.Data.Context;
using Microsoft.EntityFrameworkCore;
using System;
using System.Threading.Tasks;

namespace Belnono.Infra.Data.Repository
{
    public class BelnonoIuguConfigurationRepository : Repository<BelnonoIuguConfiguration>, IBelnonoIuguConfigurationRepository
    {
        protected readonly BelnonoContext2 Db;

        public BelnonoIuguConfigurationRepository(BelnonoContext2 context) : base(context)
        {
            Db = context;
        }

        public IUnitOfWork UnitOfWork => Db;

        public async Task<BelnonoIuguConfiguration> GetByUser(long id)
        {
            // Queries the set without includes, so the Belnono navigation is not loaded. It
            // returns null when the user has no configuration row.
            return await GetAll().FirstOrDefaultAsync(x => x.BelnonoUserID == id);
        }
    }
}
