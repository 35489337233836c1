/*
 * Repository for UserCapitalAccounts bound to the site database context. The base class has no key
 * type, so rows are reached through queries rather than by id.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.Module;
using Volo.Abp.Data;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using QuaviNia.XTime.Site.EntityFrameworkCore;
using Volo.Abp.Identity;
using Guids;

namespace QuaviNia.XTime.Site.User;

public class UserCapitalAccountsRepository : EfCoreRepository<ISiteDbContext, UserCapitalAccounts>, IUserCapitalAccountsRepository
{
    public UserCapitalAccountsRepository(IDbContextProvider<ISiteDbContext> dbContextProvider) : base(dbContextProvider)
    {
    }

    /// <summary>
    /// Gets the queryable from the current context asynchronously, then applies IncludeDetails and
    /// hands back the deferred query.
    /// </summary>
    public override async Task<IQueryable<UserCapitalAccounts>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
