/*
 * Repository for BelnonoUser that adds an asynchronous lookup by a long id.
 */
using Belnono.Domain.Models;
using System;
using System.Threading.Tasks;

namespace Belnono.Domain.Interfaces.Repository
{
    public interface IBelnonoUserRepository : IRepository<BelnonoUser>, IDisposable
    {
        Task<BelnonoUser> GetById(long id);
    }
}
