// Stand-in for Volo.Abp.EntityFrameworkCore, which no registry here serves: a repository keyed by Id.
using System.Threading.Tasks;
using Volo.Abp.Domain.Entities;
using Volo.Abp.EntityFrameworkCore;

namespace Volo.Abp.Domain.Repositories.EntityFrameworkCore
{
    public class EfCoreRepository<TDbContext, TEntity, TKey> : EfCoreRepository<TDbContext, TEntity>, IRepository<TEntity, TKey>
        where TDbContext : IEfCoreDbContext
        where TEntity : Entity<TKey>
    {
        public EfCoreRepository(IDbContextProvider<TDbContext> dbContextProvider)
            : base(dbContextProvider)
        {
        }

        public Task<TEntity> FindAsync(TKey id) => DbSet.FindAsync(id).AsTask();
    }
}
