using Volo.Abp;
using Volo.Abp.Modularity;
using Zalvotia.Ics.ZalveRel;

using var application = await AbpApplicationFactory.CreateAsync<ZalveRelExampleModule>(options =>
    options.Configuration.BasePath = AppContext.BaseDirectory);
await application.InitializeAsync();

Console.WriteLine("Modules: " + string.Join(", ", application.Modules.Select(m => m.Type.Name)));

await application.ShutdownAsync();

[DependsOn(typeof(ZalveRelDomainModule))]
public class ZalveRelExampleModule : AbpModule
{
}
