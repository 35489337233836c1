using System;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.Site.EntityFrameworkCore;
using QuaviNia.XTime.Site.Site;
using Volo.Abp;

// Starts the Site data layer over the two SQLite files of appsettings.json and stores one site.
using var application = await AbpApplicationFactory.CreateAsync<SiteEntityFrameworkCoreModule>(
    options => options.Configuration.BasePath = AppContext.BaseDirectory);
await application.InitializeAsync();

using var scope = application.ServiceProvider.CreateScope();
await scope.ServiceProvider.GetRequiredService<SiteDbContext>().Database.EnsureCreatedAsync();

var sites = scope.ServiceProvider.GetRequiredService<ISitesRepository>();
var site = await sites.InsertAsync(new Sites());
Console.WriteLine($"Site {site.Id} stored; {(await sites.GetListAsync()).Count} sites in all.");
