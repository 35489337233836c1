using Volo.Abp.EntityFrameworkCore;

namespace QuaviNia.XTime.Site.EntityFrameworkCore;

/// <summary>
/// The Site context as the repositories see it.
/// </summary>
public interface ISiteDbContext : IEfCoreDbContext
{
}
