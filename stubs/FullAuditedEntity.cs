// Stand-in for ABP's Volo.Abp.Ddd.Domain package, which no registry here serves.
namespace Volo.Abp.Domain.Entities.Auditing;

public abstract class FullAuditedEntity<TKey> : Entity<TKey>
{
    protected FullAuditedEntity()
    {
    }

    protected FullAuditedEntity(TKey id) : base(id)
    {
    }
}
