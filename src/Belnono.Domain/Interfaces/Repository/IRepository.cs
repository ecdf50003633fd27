/*
 * Generic data-access contract for one entity class. Add, update and remove are declared apart
 * from SaveChanges and SaveChangesAsync. GetAll returns IQueryable, so callers can add filters
 * before the query runs, and one overload takes include expressions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Belnono.Domain.Interfaces.Repository
{
    public interface IRepository<TEntity> : IDisposable where TEntity : class
    {
        TEntity Add(TEntity obj);
        Task<TEntity> GetByIdAsync<TParam>(TParam id);
        IQueryable<TEntity> GetAll();
        IQueryable<TEntity> GetAll(params Expression<Func<TEntity, object>>[] includes);
        void Update(TEntity obj);
        void Remove(TEntity obj);
        int SaveChanges();
        IEnumerable<TEntity> AddRange(IEnumerable<TEntity> obj);
        Task<IEnumerable<TEntity>> AddRangeAsync(IEnumerable<TEntity> obj);
        Task<int> SaveChangesAsync();
        TEntity Find(int id);
        Task UpdateAsync(TEntity obj);
    }
}
