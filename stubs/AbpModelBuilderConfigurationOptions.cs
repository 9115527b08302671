// Stand-in for Volo.Abp.EntityFrameworkCore, which no registry here serves.
namespace Volo.Abp.EntityFrameworkCore.Modeling
{
    public class AbpModelBuilderConfigurationOptions
    {
        /// <summary>
        /// ABP rejects a null TablePrefix; here accepted.
        /// </summary>
        public string TablePrefix { get; set; }

        public string Schema { get; set; }

        public AbpModelBuilderConfigurationOptions(string tablePrefix, string schema)
        {
            TablePrefix = tablePrefix;
            Schema = schema;
        }
    }
}
