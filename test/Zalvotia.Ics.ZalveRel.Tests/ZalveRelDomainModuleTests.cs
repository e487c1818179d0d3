/*
 * Checks that starting the test host loads the domain module chain and registers the setting
 * definition provider.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Domain;
using Zalvotia.Ics.ZalveRel.Settings;

namespace Zalvotia.Ics.ZalveRel.Tests;

public class ZalveRelDomainModuleTests
{
    [Fact]
    public async Task Start_loads_the_modules_and_registers_the_setting_provider()
    {
        using var application = await ZalveRelTestModule.StartAsync();

        var loaded = application.Modules.Select(m => m.Type).ToList();
        // The test module depends only on ZalveRelDomainModule, so these modules can only be
        // loaded through its dependencies.
        Assert.Contains(typeof(AbpDddDomainModule), loaded);
        Assert.Contains(typeof(ZalveRelDomainSharedModule), loaded);
        Assert.Contains(typeof(ZalveRelDomainModule), loaded);
        Assert.NotNull(application.ServiceProvider.GetService<ZalveRelSettingDefinitionProvider>());
    }
}
