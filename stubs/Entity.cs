// Stand-in for ABP's Volo.Abp.Ddd.Domain package, which no registry here serves.
namespace Volo.Abp.Domain.Entities;

public abstract class Entity<TKey>
{
    public TKey Id { get; protected set; } = default!;

    protected Entity()
    {
    }

    protected Entity(TKey id)
    {
        Id = id;
    }
}
