// Stand-in for ABP's Volo.Abp.Ddd.Domain package, which no registry here serves.
namespace Volo.Abp.Domain.Repositories;

public interface IRepository<TEntity, TKey>
{
    Task<TEntity> InsertAsync(TEntity entity);
}
