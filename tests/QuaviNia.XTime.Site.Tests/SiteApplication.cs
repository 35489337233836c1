/*
 * Starts SiteEntityFrameworkCoreModule for one test over two new temporary SQLite files.
 * StartAsync builds an in-memory configuration naming both files, starts the application, and
 * creates the tables. Resolve records every scope it opens; DisposeAsync disposes those scopes,
 * shuts the application down, releases pooled connections and deletes both files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.Site.EntityFrameworkCore;
using Volo.Abp;

namespace QuaviNia.XTime.Site.Tests;

/// <summary>
/// The application made from SiteEntityFrameworkCoreModule, with Default and Site pointed at two
/// temporary SQLite files. Each Resolve takes a new DI scope, so each gets a fresh SiteDbContext.
/// </summary>
public sealed class SiteApplication : IAsyncDisposable
{
    /// <summary>
    /// A new Guid per instance gives each test its own files, so tests running in parallel never
    /// share a database.
    /// </summary>
    public string DefaultFile { get; } = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
    public string SiteFile { get; } = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

    private IAbpApplicationWithInternalServiceProvider _application;
    private readonly List<IServiceScope> _scopes = new();

    public static async Task<SiteApplication> StartAsync()
    {
        var site = new SiteApplication();
        // AddAbpDbContext picks one of these two strings by the context's ConnectionStringName,
        // falling back to Default.
        var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
        {
            ["ConnectionStrings:Default"] = "Data Source=" + site.DefaultFile,
            ["ConnectionStrings:Site"] = "Data Source=" + site.SiteFile,
            ["Abp:Telemetry:IsEnabled"] = "false"
        }).Build();
        site._application = await AbpApplicationFactory.CreateAsync<SiteEntityFrameworkCoreModule>(
            options => options.Services.ReplaceConfiguration(configuration));
        await site._application.InitializeAsync();
        // The tables must exist before any repository runs, so they are created here before
        // StartAsync returns.
        await site.Resolve<SiteDbContext>().Database.EnsureCreatedAsync();
        return site;
    }

    public T Resolve<T>()
    {
        var scope = _application.ServiceProvider.CreateScope();
        // The scope stays open because the returned service lives in it; keeping it in the list
        // lets DisposeAsync dispose it later.
        _scopes.Add(scope);
        return scope.ServiceProvider.GetRequiredService<T>();
    }

    public async ValueTask DisposeAsync()
    {
        // Scopes and their contexts are disposed before shutdown, while the provider that made
        // them still exists.
        _scopes.ForEach(scope => scope.Dispose());
        await _application.ShutdownAsync();
        _application.Dispose();
        // Pooled SQLite connections keep the files open; clearing the pools first lets the deletes
        // succeed.
        SqliteConnection.ClearAllPools();
        System.IO.File.Delete(DefaultFile);
        System.IO.File.Delete(SiteFile);
    }
}
