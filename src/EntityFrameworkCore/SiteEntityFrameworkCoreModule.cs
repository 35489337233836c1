using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Site.EntityFrameworkCore;

/// <summary>
/// Registers SiteDbContext over SQLite; the assembly's conventions serve the context and the repositories.
/// </summary>
public class SiteEntityFrameworkCoreModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddAbpDbContext<SiteDbContext>((options, connectionString) => options.UseSqlite(connectionString));
    }
}
