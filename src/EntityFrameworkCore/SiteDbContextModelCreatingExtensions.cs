using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.Site.Site;
using QuaviNia.XTime.Site.User;

namespace QuaviNia.XTime.Site.EntityFrameworkCore;

public static class SiteDbContextModelCreatingExtensions
{
    /// <summary>
    /// Sets the keys of the link and account tables; the other site tables keep their Id key, and
    /// every table takes its DbSet name.
    /// </summary>
    public static void ConfigureSite(this ModelBuilder builder)
    {
        builder.Entity<BrandCategories>().HasKey(x => new { x.BrandId, x.CategoryId });
        builder.Entity<ChannelTags>().HasKey(x => new { x.ChannelId, x.TagId });
        builder.Entity<UserTags>().HasKey(x => new { x.UserId, x.TagId });
        builder.Entity<UserCapitalAccounts>().HasKey(x => x.UserId);
        builder.Entity<UserPointsAccounts>().HasKey(x => x.UserId);
    }
}
