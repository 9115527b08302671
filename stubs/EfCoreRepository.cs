// Stand-in for Volo.Abp.EntityFrameworkCore, which no registry here serves: a repository that is
// also a query over its context's set, and saves each write at once.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

namespace Volo.Abp.Domain.Repositories.EntityFrameworkCore
{
    public class EfCoreRepository<TDbContext, TEntity> : IRepository<TEntity>, IQueryable<TEntity>
        where TDbContext : IEfCoreDbContext
        where TEntity : class
    {
        private readonly IDbContextProvider<TDbContext> _dbContextProvider;

        public EfCoreRepository(IDbContextProvider<TDbContext> dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        protected DbSet<TEntity> DbSet => _dbContextProvider.GetDbContext().Set<TEntity>();

        private IQueryable<TEntity> Query => DbSet;

        Type IQueryable.ElementType => Query.ElementType;

        Expression IQueryable.Expression => Query.Expression;

        IQueryProvider IQueryable.Provider => Query.Provider;

        public IEnumerator<TEntity> GetEnumerator() => Query.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public async Task<TEntity> InsertAsync(TEntity entity)
        {
            DbSet.Add(entity);
            // ABP saves here only with autoSave set or when the unit of work completes.
            await _dbContextProvider.GetDbContext().SaveChangesAsync();
            return entity;
        }

        public Task<List<TEntity>> GetListAsync() => DbSet.ToListAsync();

        /// <summary>
        /// ABP uses SingleOrDefault, throwing on several matches; this takes the first.
        /// </summary>
        public Task<TEntity> FindAsync(Expression<Func<TEntity, bool>> predicate) => DbSet.FirstOrDefaultAsync(predicate);

        public async Task DeleteAsync(TEntity entity)
        {
            DbSet.Remove(entity);
            await _dbContextProvider.GetDbContext().SaveChangesAsync();
        }
    }
}
