using Volo.Abp;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.ZalveRel.Tests;

[DependsOn(typeof(ZalveRelDomainModule))]
public class ZalveRelTestModule : AbpModule
{
    public static async Task<IAbpApplicationWithInternalServiceProvider> StartAsync()
    {
        var application = await AbpApplicationFactory.CreateAsync<ZalveRelTestModule>(options =>
            options.Configuration.BasePath = AppContext.BaseDirectory);
        await application.InitializeAsync();
        return application;
    }
}
