// Stand-in for Volo.Abp.Ddd.Domain, which no registry here serves: an entity with no single key.
namespace Volo.Abp.Domain.Entities
{
    public abstract class Entity
    {
    }
}
