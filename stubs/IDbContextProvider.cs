// Stand-in for Volo.Abp.EntityFrameworkCore, which no registry here serves.
namespace Volo.Abp.EntityFrameworkCore
{
    public interface IDbContextProvider<TDbContext>
        where TDbContext : IEfCoreDbContext
    {
        TDbContext GetDbContext();
    }
}
