/*
 * Adds a lookup by code to ABP's generic repository for client entities.
 */
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.ZalveRel.Datas;

public interface IPHCStretchClientRepository : IRepository<PHCStretchClient, Guid>
{
    Task<PHCStretchClient> GetAsync(string code);
}
