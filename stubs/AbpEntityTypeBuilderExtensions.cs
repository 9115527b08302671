// Stand-in for Volo.Abp.EntityFrameworkCore, which no registry here serves.
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Volo.Abp.EntityFrameworkCore.Modeling
{
    public static class AbpEntityTypeBuilderExtensions
    {
        /// <summary>
        /// ABP also maps audit and concurrency fields.
        /// </summary>
        public static void ConfigureByConvention(this EntityTypeBuilder b)
        {
            if (b.Metadata.ClrType.GetProperty("Id") != null)
            {
                b.HasKey("Id");
            }
        }
    }
}
