/*
 * Checks the stretch client repository's lookup by code against a fresh in-memory database. A
 * matching code returns the right entity, and an unknown code throws.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Domain.Entities;
using Zalvotia.Ics.ZalveRel.Datas;

namespace Zalvotia.Ics.ZalveRel.Tests;

public class PHCStretchClientRepositoryTests
{
    [Fact]
    public async Task GetAsync_finds_a_client_by_code_and_throws_for_an_unknown_code()
    {
        using var application = await ZalveRelTestModule.StartAsync();
        using var scope = application.ServiceProvider.CreateScope();
        var repository = scope.ServiceProvider.GetRequiredService<IPHCStretchClientRepository>();

        await repository.InsertAsync(new PHCStretchClient(Guid.NewGuid(), "Harbour Works", "SC-001", null));
        // Inserting two clients shows that GetAsync matches on the code and does not simply return
        // the first row.
        var second = await repository.InsertAsync(new PHCStretchClient(Guid.NewGuid(), "Ridge Builders", "SC-002", "night shift"));

        var found = await repository.GetAsync("SC-002");
        Assert.Equal(second.Id, found.Id);
        Assert.Equal("Ridge Builders", found.Name);
        await Assert.ThrowsAsync<EntityNotFoundException>(() => repository.GetAsync("SC-404"));
    }
}
