// Stand-in for ABP's Volo.Abp.Ddd.Domain package, which no registry here serves.
namespace Volo.Abp.Domain.Entities;

public class EntityNotFoundException : AbpException
{
    public EntityNotFoundException(Type entityType, object? id)
        : base($"No {entityType.FullName} entity was found with id {id}.")
    {
    }
}
