// Stand-in for Volo.Abp.EntityFrameworkCore, which no registry here serves: the host's module
// picks the database provider here, which is handed the context's connection string.
using System;
using Microsoft.EntityFrameworkCore;

namespace Volo.Abp.EntityFrameworkCore
{
    public class AbpDbContextOptions
    {
        public Action<DbContextOptionsBuilder, string> Provider { get; set; }
    }
}
