/*
 * Loads and saves UserCapitalLogs entities, keyed by Guid, through the shared site database
 * context. Its detail query is built with the local IncludeDetails extension.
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

public class UserCapitalLogsRepository : EfCoreRepository<ISiteDbContext, UserCapitalLogs, Guid>, IUserCapitalLogsRepository
{
    public UserCapitalLogsRepository(IDbContextProvider<ISiteDbContext> dbContextProvider) : base(dbContextProvider)
    {
    }

    /// <summary>
    /// Awaits the context-bound queryable before applying IncludeDetails, and returns the
    /// still-unexecuted query.
    /// </summary>
    public override async Task<IQueryable<UserCapitalLogs>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
