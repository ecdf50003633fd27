/*
 * A generic base for the entity repositories that wraps one BelnonoContext2 and its DbSet for
 * TEntity. Adds, removes and updates become change-tracker entries, which reach the database only
 * when SaveChanges, SaveChangesAsync or UpdateAsync runs. Queries come back as IQueryable, so
 * callers can compose filters and includes before execution. Derived repositories pass their
 * context to this constructor, so repositories sharing one instance commit together, and Dispose
 * disposes that shared context.
 */
using Belnono.Domain.Interfaces.Repository;
using Belnono.Infra.Data.Context;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Belnono.Infra.Data.Repository
{
    public abstract class Repository<TEntity> : IRepository<TEntity> where TEntity : class
    {
        private readonly BelnonoContext2 Db;
        protected readonly DbSet<TEntity> DbSet;

        public Repository(BelnonoContext2 context)
        {
            Db = context;
            DbSet = Db.Set<TEntity>();
        }

        public TEntity Add(TEntity obj)
        {
            DbSet.Add(obj);

            return obj;

        }

        public IEnumerable<TEntity> AddRange(IEnumerable<TEntity> obj)
        {
            DbSet.AddRange(obj);
            return obj;
        }

        public Task<IEnumerable<TEntity>> AddRangeAsync(IEnumerable<TEntity> obj)
        {
            DbSet.AddRangeAsync(obj);
            return Task.FromResult(obj);
        }

        public void Dispose()
        {
            Db.Dispose();
        }

        public IQueryable<TEntity> GetAll()
        {
            return Db.Set<TEntity>();
        }

        public IQueryable<TEntity> GetAll(params Expression<Func<TEntity, object>>[] includes)
        {
            IQueryable<TEntity> query = Db.Set<TEntity>();
            foreach (Expression<Func<TEntity, object>> include in includes)
            {
                query = query.Include(include);
            }
            return query;
        }

        /// <summary>
        /// The generic TParam lets callers pass a key of any type. FindAsync returns an
        /// already-tracked instance without querying, and returns null when no row matches.
        /// </summary>
        public async Task<TEntity> GetByIdAsync<TParam>(TParam id)
        {
            return await DbSet.FindAsync(id);
        }

        public TEntity Find(int id)
        {
            return DbSet.Find(id);
        }

        public void Remove(TEntity obj)
        {
            DbSet.Remove(obj);
        }

        public async Task<int> SaveChangesAsync()
        {
            return await Db.SaveChangesAsync();
        }

        public int SaveChanges()
        {
            return Db.SaveChanges();
        }

        public void Update(TEntity obj)
        {
            DbSet.Update(obj);
        }

        public async Task UpdateAsync(TEntity obj)
        {
            // A detached object is attached first so the context tracks it. Marking it Modified
            // then writes every mapped column, not only the changed ones, and the save happens
            // immediately.
            if (Db.Entry(obj).State == EntityState.Detached)
            {
                DbSet.Attach(obj);
            }
            Db.Entry(obj).State = EntityState.Modified;

            await Db.SaveChangesAsync();
        }
    }
}
