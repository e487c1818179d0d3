/*
 * Builds the test host from three parts: a singleton, open, in-memory SQLite connection, a
 * DbContext wired to it, and schema creation during initialization. StartAsync returns one
 * initialized application per call. The database lives only as long as its connection, so each
 * application gets its own empty database, shared by every scope inside it.
 */
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;
using Zalvotia.Ics.ZalveRel.EntityFrameworkCore;

namespace Zalvotia.Ics.ZalveRel.Tests;

/// <summary>
/// Host module for the tests: the module with its context on one open in-memory SQLite connection.
/// </summary>
[DependsOn(typeof(ZalveRelDomainModule))]
public class ZalveRelTestModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // The connection is opened once here because an in-memory SQLite database vanishes when
        // its connection closes. The container disposes it along with the application.
        context.Services.AddSingleton(_ =>
        {
            var connection = new SqliteConnection("Data Source=:memory:");
            connection.Open();
            return connection;
        });
        context.Services.AddDbContext<ZalveRelDbContext>((services, options) =>
            options.UseSqlite(services.GetRequiredService<SqliteConnection>()));
    }

    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        using var scope = context.ServiceProvider.CreateScope();
        scope.ServiceProvider.GetRequiredService<ZalveRelDbContext>().Database.EnsureCreated();
    }

    public static async Task<IAbpApplicationWithInternalServiceProvider> StartAsync()
    {
        var application = await AbpApplicationFactory.CreateAsync<ZalveRelTestModule>(options =>
            options.Configuration.BasePath = AppContext.BaseDirectory);
        await application.InitializeAsync();
        return application;
    }
}
