/*
 * Checks that each Site repository interface resolves and round-trips rows, with a fresh
 * SiteApplication for each test. Entities keyed by a Guid Id run StoresByIdAsync, which depends on
 * generated ids and GetAsync. Entities keyed by their own columns run StoresByKeyAsync, which
 * needs a factory that builds a row from a shared first key value and a function that turns a row
 * into a predicate on its key columns. Two more tests cover GetAsync of a missing id and the
 * insert of a duplicate key. Each call resolves its repository anew, so no step sees another
 * step's tracked entities.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.Site.File;
using QuaviNia.XTime.Site.Payment;
using QuaviNia.XTime.Site.Site;
using QuaviNia.XTime.Site.User;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Identity;
using Xunit;

namespace QuaviNia.XTime.Site.Tests;

/// <summary>
/// Each repository resolved by its interface from the application; writes and reads go through
/// separate DI scopes, so every read comes from the database.
/// </summary>
public class RepositoryTests
{
    /// <summary>
    /// GetRequiredService throws when an interface has no registration, so each fact here also
    /// proves that its repository is served.
    /// </summary>
    [Fact] public Task Sites() => StoresByIdAsync<Sites, ISitesRepository>();
    [Fact] public Task Channels() => StoresByIdAsync<Channels, IChannelsRepository>();
    [Fact] public Task Categories() => StoresByIdAsync<Categories, ICategoriesRepository>();
    [Fact] public Task Brands() => StoresByIdAsync<Brands, IBrandsRepository>();
    [Fact] public Task FileServers() => StoresByIdAsync<FileServers, IFileServersRepository>();
    [Fact] public Task RefundOrders() => StoresByIdAsync<RefundOrders, IRefundOrdersRepository>();
    [Fact] public Task IdentityUsers() => StoresByIdAsync<IdentityUser, IIdentityUserRepository>();
    [Fact] public Task UserAddresses() => StoresByIdAsync<UserAddresses, IUserAddressesRepository>();
    [Fact] public Task UserCapitalLogs() => StoresByIdAsync<UserCapitalLogs, IUserCapitalLogsRepository>();
    [Fact] public Task UserLoginProviders() => StoresByIdAsync<UserLoginProviders, IUserLoginProvidersRepository>();
    [Fact] public Task UserPointsLogs() => StoresByIdAsync<UserPointsLogs, IUserPointsLogsRepository>();
    [Fact] public Task UserRelationships() => StoresByIdAsync<UserRelationships, IUserRelationshipsRepository>();

    /// <summary>
    /// Both rows get the shared BrandId and a new CategoryId, so they differ only in their second
    /// key column; the key function matches a row on both columns.
    /// </summary>
    [Fact]
    public Task BrandCategories() => StoresByKeyAsync<BrandCategories, IBrandCategoriesRepository>(
        first => new BrandCategories { BrandId = first, CategoryId = Guid.NewGuid() },
        row => x => x.BrandId == row.BrandId && x.CategoryId == row.CategoryId);

    [Fact]
    public Task IdentityUserRoles() => StoresByKeyAsync<IdentityUserRole, IIdentityUserRoleRepository>(
        first => new IdentityUserRole { UserId = first, RoleId = Guid.NewGuid() },
        row => x => x.UserId == row.UserId && x.RoleId == row.RoleId);

    [Fact]
    public Task UserTags() => StoresByKeyAsync<UserTags, IUserTagsRepository>(
        first => new UserTags { UserId = first, TagId = Guid.NewGuid() },
        row => x => x.UserId == row.UserId && x.TagId == row.TagId);

    /// <summary>
    /// With a single key column the shared Guid is ignored and each call draws a new UserId;
    /// reusing it would make the second insert collide on the key.
    /// </summary>
    [Fact]
    public Task UserCapitalAccounts() => StoresByKeyAsync<UserCapitalAccounts, IUserCapitalAccountsRepository>(
        _ => new UserCapitalAccounts { UserId = Guid.NewGuid() }, row => x => x.UserId == row.UserId);

    [Fact]
    public Task UserPointsAccounts() => StoresByKeyAsync<UserPointsAccounts, IUserPointsAccountsRepository>(
        _ => new UserPointsAccounts { UserId = Guid.NewGuid() }, row => x => x.UserId == row.UserId);

    [Fact]
    public async Task GetAsync_of_an_unknown_id_throws_EntityNotFoundException()
    {
        await using var site = await SiteApplication.StartAsync();

        // The database file is new and holds no sites, so FindAsync yields null for a random id,
        // and GetAsync turns that null into the exception.
        await Assert.ThrowsAsync<EntityNotFoundException>(() => site.Resolve<ISitesRepository>().GetAsync(Guid.NewGuid()));
    }

    [Fact]
    public async Task Inserting_a_row_whose_key_columns_another_row_has_throws()
    {
        await using var site = await SiteApplication.StartAsync();
        var brandId = Guid.NewGuid();
        var categoryId = Guid.NewGuid();
        var userId = Guid.NewGuid();
        await site.Resolve<IBrandCategoriesRepository>().InsertAsync(new BrandCategories { BrandId = brandId, CategoryId = categoryId });
        await site.Resolve<IUserCapitalAccountsRepository>().InsertAsync(new UserCapitalAccounts { UserId = userId });

        // Each Resolve opens a new scope and context, so no tracked copy exists. EF therefore
        // sends the insert, and the key violation from SQLite surfaces as DbUpdateException. In
        // one shared context, EF would instead throw InvalidOperationException on the tracking
        // conflict.
        await Assert.ThrowsAsync<DbUpdateException>(() => site.Resolve<IBrandCategoriesRepository>()
            .InsertAsync(new BrandCategories { BrandId = brandId, CategoryId = categoryId }));
        await Assert.ThrowsAsync<DbUpdateException>(() => site.Resolve<IUserCapitalAccountsRepository>()
            .InsertAsync(new UserCapitalAccounts { UserId = userId }));
    }

    /// <summary>
    /// Inserts two, gets each by its id with details, and finds both in the list.
    /// </summary>
    private static async Task StoresByIdAsync<TEntity, TRepository>()
        where TEntity : Entity<Guid>, new()
        where TRepository : IRepository<TEntity, Guid>
    {
        await using var site = await SiteApplication.StartAsync();
        // The Id is left at its default; EF Core fills the Guid key when the row is added, and
        // InsertAsync returns that same object, so first.Id holds the stored key.
        var first = await site.Resolve<TRepository>().InsertAsync(new TEntity());
        var second = await site.Resolve<TRepository>().InsertAsync(new TEntity());

        Assert.Equal(first.Id, (await site.Resolve<TRepository>().GetAsync(first.Id)).Id);
        Assert.Equal(second.Id, (await site.Resolve<TRepository>().GetAsync(second.Id)).Id);
        // Both sides are sorted so the order the rows come back in doesn't matter; the file starts
        // empty, so the list holds exactly these two.
        Assert.Equal(new[] { first.Id, second.Id }.Order(), (await site.Resolve<TRepository>().GetListAsync()).Select(x => x.Id).Order());
    }

    /// <summary>
    /// Inserts two rows made from one shared first key column, finds each by its key columns, and
    /// deletes the first by predicate, leaving the second.
    /// </summary>
    private static async Task StoresByKeyAsync<TEntity, TRepository>(
        Func<Guid, TEntity> create, Func<TEntity, Expression<Func<TEntity, bool>>> key)
        where TEntity : class, IEntity
        where TRepository : IRepository<TEntity>
    {
        await using var site = await SiteApplication.StartAsync();
        // Both rows share their first key column, so a predicate that matched only that column
        // would find or delete both; the final assertion catches that case.
        var shared = Guid.NewGuid();
        var first = await site.Resolve<TRepository>().InsertAsync(create(shared));
        var second = await site.Resolve<TRepository>().InsertAsync(create(shared));

        Assert.NotNull(await site.Resolve<TRepository>().FindAsync(key(first)));
        Assert.NotNull(await site.Resolve<TRepository>().FindAsync(key(second)));

        await site.Resolve<TRepository>().DeleteAsync(key(first));
        // The delete ran in the database, and a fresh scope queries it again, so null here means
        // the row is gone from the file.
        Assert.Null(await site.Resolve<TRepository>().FindAsync(key(first)));
        Assert.NotNull(await site.Resolve<TRepository>().FindAsync(key(second)));
    }
}
