/*
 * Entity Framework Core context for the "Site" database, exposing one entity set per table for
 * sites, channels, applications, adverts, user accounts, payments and refunds. The model is built
 * by first running the ABP base setup, then applying the site mappings, and then adding the
 * identity, module and feature management mappings to the same model.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;
using Volo.Abp.EntityFrameworkCore;
using QuaviNia.XTime.Module.EntityFrameworkCore;
using Volo.Abp.Identity.EntityFrameworkCore;
using Volo.Abp.FeatureManagement.EntityFrameworkCore;
using QuaviNia.XTime.Site.Site;
using QuaviNia.XTime.Site.File;
using Sites = QuaviNia.XTime.Site.Site.Sites;
using QuaviNia.XTime.Site.Common;
using Regions = QuaviNia.XTime.Site.Common.Regions;
using QuaviNia.XTime.Site.Application;
using Applications = QuaviNia.XTime.Site.Application.Applications;
using QuaviNia.XTime.Site.Advert;
using QuaviNia.XTime.Site.User;
using RefundOrders = QuaviNia.XTime.Site.Payment.RefundOrders;

namespace QuaviNia.XTime.Site.EntityFrameworkCore;

/// <summary>
/// ABP resolves the connection string registered under the name "Site" for this context.
/// </summary>
[ConnectionStringName("Site")]
public class SiteDbContext : AbpDbContext<SiteDbContext>, ISiteDbContext
{
    #region 实体表属性

    /// <summary>
    /// Each DbSet is an entity set EF Core includes in the model, so it can be queried and saved
    /// through this context.
    /// </summary>
    public DbSet<Sites> Sites { get; set; }
    public DbSet<Channels> Channels { get; set; }
    public DbSet<Categories> Categories { get; set; }
    public DbSet<FileServers> FileServers { get; set; }
    public DbSet<Tags> Tags { get; set; }
    public DbSet<Regions> Regions { get; set; }
    public DbSet<Navigations> Navigations { get; set; }
    public DbSet<Applications> Applications { get; set; }
    public DbSet<ApplicationClients> ApplicationClients { get; set; }
    public DbSet<AdvertSpaces> AdvertSpaces { get; set; }
    public DbSet<Adverts> Adverts { get; set; }
    public DbSet<UserLoginProviders> UserLoginProviders { get; set; }
    public DbSet<PaymentChannels> PaymentChannels { get; set; }
    public DbSet<MysteryCodes> MysteryCodes { get; set; }
    public DbSet<UserRelationships> UserRelationships { get; set; }
    public DbSet<Brands> Brands { get; set; }
    public DbSet<BrandCategories> BrandCategories { get; set; }
    public DbSet<LogisticsCompanies> LogisticsCompanies { get; set; }
    public DbSet<UserTags> UserTags { get; set; }

    public DbSet<UserAddresses> UserAddresses { get; set; }
    public DbSet<UserCapitalLogs> UserCapitalLogs { get; set; }
    public DbSet<UserCapitalAccounts> UserCapitalAccounts { get; set; }
    public DbSet<UserPointsAccounts> UserPointsAccounts { get; set; }
    public DbSet<UserPointsLogs> UserPointsLogs { get; set; }

    public DbSet<Payments> Payments { get; set; }

    public DbSet<ApplicationClientVersions> ApplicationClientVersions { get; set; }

    public DbSet<ChannelTags> ChannelTags { get; set; }

    public DbSet<ApplicationClientAgreements> ApplicationClientAgreements { get; set; }

    public DbSet<ThirdPartyAppConfigs> ThirdPartyAppConfigs { get; set; }
    public DbSet<RefundOrders> RefundOrders { get; set; }

    #endregion

    /// <summary>
    /// Provider and connection settings arrive through the options built by dependency injection;
    /// the constructor adds nothing of its own.
    /// </summary>
    public SiteDbContext(DbContextOptions<SiteDbContext> options)
        : base(options)
    {
    }

    protected override void OnModelCreating(ModelBuilder builder)
    {
        // Runs first so the ABP base model setup is in place before the site and module mappings
        // below add to it.
        base.OnModelCreating(builder);

        /* Include modules to your migration db context */

        builder.ConfigureSite();

        // Identity and feature management tables are mapped into this same context, so its
        // migrations create them alongside the site tables.
        builder.ConfigureIdentity();
        builder.ConfigureModule();

        builder.ConfigureFeatureManagement();
    }
}
