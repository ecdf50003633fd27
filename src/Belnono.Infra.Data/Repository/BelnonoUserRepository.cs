/*
 * A repository for BelnonoUser that adds a lookup by id on top of the generic operations.
 */
using Belnono.Domain.Interfaces.Repository;
using Belnono.Domain.Models;
using Belnono.Infra.Data.Context;
using Microsoft.EntityFrameworkCore;
using System;
using System.Threading.Tasks;

namespace Belnono.Infra.Data.Repository
{
    public class BelnonoUserRepository : Repository<BelnonoUser>, IBelnonoUserRepository
    {
        protected readonly BelnonoContext2 Db;

        public BelnonoUserRepository(BelnonoContext2 context) : base(context)
        {
            Db = context;
        }

        public IUnitOfWork UnitOfWork => Db;

        public async Task<BelnonoUser> GetById(long id)
        {
            // FindAsync checks entities the context already tracks before querying the database.
            // It yields null when no user has that id.
            return await GetByIdAsync(id);
        }
    }
}
