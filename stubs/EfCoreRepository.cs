// Stand-in for ABP's Volo.Abp.EntityFrameworkCore package, which no registry here serves.
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Domain.Repositories.EntityFrameworkCore;

public class EfCoreRepository<TDbContext, TEntity, TKey> : IRepository<TEntity, TKey>, ITransientDependency
    where TDbContext : DbContext
    where TEntity : class
{
    private readonly TDbContext _dbContext;

    public EfCoreRepository(TDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    protected Task<DbSet<TEntity>> GetDbSetAsync()
    {
        return Task.FromResult(_dbContext.Set<TEntity>());
    }

    public async Task<TEntity> InsertAsync(TEntity entity)
    {
        _dbContext.Set<TEntity>().Add(entity);
        // This stub saves at once. ABP's InsertAsync defers saving unless autoSave is true.
        await _dbContext.SaveChangesAsync();
        return entity;
    }
}
