/*
 * Adds to the generic EF Core repository a lookup of stretch clients by their Code.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Zalvotia.Ics.ZalveRel.Datas;

namespace Zalvotia.Ics.ZalveRel.EntityFrameworkCore;

public class EfCorePHCStretchClientRepository : EfCoreRepository<ZalveRelDbContext, PHCStretchClient, Guid>, IPHCStretchClientRepository
{
    public EfCorePHCStretchClientRepository(ZalveRelDbContext dbContext) : base(dbContext)
    {
    }

    public async Task<PHCStretchClient> GetAsync(string code)
    {
        var dbSet = await GetDbSetAsync();
        // If several clients share a code, FirstOrDefaultAsync returns any one of them. If none
        // matches, it throws EntityNotFoundException with the code passed as the id.
        return await dbSet.FirstOrDefaultAsync(c => c.Code == code)
            ?? throw new EntityNotFoundException(typeof(PHCStretchClient), code);
    }
}
