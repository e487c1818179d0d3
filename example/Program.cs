/*
 * Starts an ABP application from ZalveRelExampleModule, reads a SQLite connection string from
 * configuration, and creates the schema if it is missing. It then inserts one stretch client and
 * reads it back by code before shutting down. The DbContext and the repository come from the same
 * DI scope, so the insert and the lookup share one context.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;
using Zalvotia.Ics.ZalveRel;
using Zalvotia.Ics.ZalveRel.Datas;
using Zalvotia.Ics.ZalveRel.EntityFrameworkCore;

using var application = await AbpApplicationFactory.CreateAsync<ZalveRelExampleModule>(options =>
    options.Configuration.BasePath = AppContext.BaseDirectory);
await application.InitializeAsync();

Console.WriteLine("Modules: " + string.Join(", ", application.Modules.Select(m => m.Type.Name)));

using (var scope = application.ServiceProvider.CreateScope())
{
    var dbContext = scope.ServiceProvider.GetRequiredService<ZalveRelDbContext>();
    // EnsureCreated builds the tables only when the database does not exist yet, so an existing
    // database file keeps its old schema.
    dbContext.Database.EnsureCreated();
    Console.WriteLine("Database: " + dbContext.Database.GetDbConnection().DataSource);

    var clients = scope.ServiceProvider.GetRequiredService<IPHCStretchClientRepository>();
    await clients.InsertAsync(new PHCStretchClient(Guid.NewGuid(), "Harbour Works", "SC-001", null));
    var client = await clients.GetAsync("SC-001");
    Console.WriteLine($"Stretch client: {client.Code} {client.Name}");
}

await application.ShutdownAsync();

[DependsOn(typeof(ZalveRelDomainModule))]
public class ZalveRelExampleModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        var connectionString = context.Services.GetConfiguration().GetConnectionString(ZalveRelDbProperties.ConnectionStringName);
        // AddDbContext registers the context as scoped, which is why the code above resolves it
        // from a scope.
        context.Services.AddDbContext<ZalveRelDbContext>(options => options.UseSqlite(connectionString));
    }
}
