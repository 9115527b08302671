// Stand-in for Volo.Abp.Ddd.Domain, which no registry here serves.
using System.Threading.Tasks;
using Volo.Abp.Domain.Entities;

namespace Volo.Abp.Domain.Repositories
{
    public interface IRepository<TEntity, TKey> : IRepository<TEntity>
        where TEntity : Entity<TKey>
    {
        Task<TEntity> FindAsync(TKey id);
    }
}
