/*
 * Contract for committing pending work, either synchronously with a bool result or asynchronously.
 */
using System;
using System.Threading.Tasks;

namespace Belnono.Domain.Interfaces.Repository
{
    public interface IUnitOfWork : IDisposable
    {
        bool Commit();

        Task CommitAsync();
    }
}
