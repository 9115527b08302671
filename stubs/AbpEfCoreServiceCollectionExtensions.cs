// Stand-in for Volo.Abp.EntityFrameworkCore, which no registry here serves: registers a context,
// connected by the connection string named in its [ConnectionStringName], and its repositories.
using System;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using Volo.Abp.Data;
using Volo.Abp.EntityFrameworkCore;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AbpEfCoreServiceCollectionExtensions
    {
        public static IServiceCollection AddAbpDbContext<TDbContext>(
            this IServiceCollection services,
            Action<AbpDbContextRegistrationOptions> optionsBuilder)
            where TDbContext : AbpDbContext<TDbContext>
        {
            // Without the attribute this throws; ABP uses the type's full name.
            var connectionStringName = typeof(TDbContext).GetCustomAttribute<ConnectionStringNameAttribute>().Name;

            // ABP falls back to the Default connection string; this passes null.
            services.AddDbContext<TDbContext>((serviceProvider, builder) =>
                serviceProvider.GetRequiredService<IOptions<AbpDbContextOptions>>().Value.Provider(
                    builder,
                    serviceProvider.GetRequiredService<IConfiguration>().GetConnectionString(connectionStringName)));

            foreach (var type in typeof(TDbContext).GetInterfaces().Where(typeof(IEfCoreDbContext).IsAssignableFrom))
            {
                services.AddScoped(type, serviceProvider => serviceProvider.GetRequiredService<TDbContext>());
            }

            optionsBuilder(new AbpDbContextRegistrationOptions(services));
            return services;
        }
    }
}
