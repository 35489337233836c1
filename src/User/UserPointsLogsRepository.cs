/*
 * Persists and queries UserPointsLogs entities, keyed by Guid, through the site database context.
 * The detail query is the base queryable run through IncludeDetails.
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

public class UserPointsLogsRepository : EfCoreRepository<ISiteDbContext, UserPointsLogs, Guid>, IUserPointsLogsRepository
{
    public UserPointsLogsRepository(IDbContextProvider<ISiteDbContext> dbContextProvider) : base(dbContextProvider)
    {
    }

    /// <summary>
    /// Awaits the context-bound queryable, applies IncludeDetails, and returns the query without
    /// running it against the database.
    /// </summary>
    public override async Task<IQueryable<UserPointsLogs>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
