/*
 * Repository for UserPointsAccounts over the site database context. No key type is given to the
 * base class, so it exposes no lookup or delete by a single id.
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

public class UserPointsAccountsRepository : EfCoreRepository<ISiteDbContext, UserPointsAccounts>, IUserPointsAccountsRepository
{
    public UserPointsAccountsRepository(IDbContextProvider<ISiteDbContext> dbContextProvider) : base(dbContextProvider)
    {
    }

    /// <summary>
    /// Gets the base queryable for the current context, then passes it through IncludeDetails,
    /// returning a deferred query.
    /// </summary>
    public override async Task<IQueryable<UserPointsAccounts>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
