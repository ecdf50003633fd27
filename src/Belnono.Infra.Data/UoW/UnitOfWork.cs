using Belnono.Domain.Interfaces.Repository;
using Belnono.Infra.Data.Context;
using System.Threading.Tasks;

namespace Belnono.Infra.Data.UoW
{
    /// <summary>
    /// Commits every change tracked by the shared BelnonoContext2, so one commit covers work done
    /// through any repository built on the same context instance.
    /// </summary>
    public class UnitOfWork : IUnitOfWork
    {
        private readonly BelnonoContext2 _context;
        public UnitOfWork(BelnonoContext2 context)
        {
            _context = context;
        }

        public Task CommitAsync()
        {
            return _context.SaveChangesAsync();
        }

        public bool Commit()
        {
            // True only when at least one row was written; a save with nothing pending returns
            // false.
            return _context.SaveChanges() > 0;
        }

        public void Dispose()
        {
            // Disposes the context, which ends it for every repository sharing it.
            _context.Dispose();
        }
    }
}
