/*
 * Repository for BelnonoIuguConfiguration with the generic operations plus GetByUser, an
 * asynchronous lookup by user id.
 */
using Belnono.Domain.Models;
using System;
using System.Threading.Tasks;

namespace Belnono.Domain.Interfaces.Repository
{
    public interface IBelnonoIuguConfigurationRepository : IRepository<BelnonoIuguConfiguration>, IDisposable
    {
        Task<BelnonoIuguConfiguration> GetByUser(long id);
    }
}
