// Stand-in for Volo.Abp.EntityFrameworkCore, which no registry here serves.
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Domain.Repositories;

namespace Volo.Abp.EntityFrameworkCore
{
    public class AbpDbContextRegistrationOptions
    {
        private readonly IServiceCollection _services;

        public AbpDbContextRegistrationOptions(IServiceCollection services)
        {
            _services = services;
        }

        public void AddRepository<TEntity, TRepository>()
            where TEntity : class
            where TRepository : class, IRepository<TEntity>
        {
            foreach (var type in typeof(TRepository).GetInterfaces().Where(typeof(IRepository<TEntity>).IsAssignableFrom))
            {
                _services.AddTransient(type, typeof(TRepository));
            }
        }
    }
}
