// Stand-in for Volo.Abp.Ddd.Domain, which no registry here serves.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Volo.Abp.Domain.Repositories
{
    /// <summary>
    /// ABP's methods also take a CancellationToken.
    /// </summary>
    public interface IRepository<TEntity>
        where TEntity : class
    {
        Task<TEntity> InsertAsync(TEntity entity);

        Task<List<TEntity>> GetListAsync();

        Task<TEntity> FindAsync(Expression<Func<TEntity, bool>> predicate);

        Task DeleteAsync(TEntity entity);
    }
}
