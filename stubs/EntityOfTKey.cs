// Stand-in for Volo.Abp.Ddd.Domain, which no registry here serves: an entity keyed by its Id.
namespace Volo.Abp.Domain.Entities
{
    public abstract class Entity<TKey> : Entity
    {
        public virtual TKey Id { get; protected set; }
    }
}
