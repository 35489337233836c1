/*
 * Reads and writes FileServers rows, keyed by Guid, through the shared site database context.
 * Detail queries are routed through the matching IncludeDetails extension.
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

namespace QuaviNia.XTime.Site.File;

public class FileServersRepository : EfCoreRepository<ISiteDbContext, FileServers, Guid>, IFileServersRepository
{
    public FileServersRepository(IDbContextProvider<ISiteDbContext> dbContextProvider) : base(dbContextProvider)
    {
    }

    /// <summary>
    /// Awaits the base queryable from the current context, then passes it through IncludeDetails
    /// with its default include of true.
    /// </summary>
    public override async Task<IQueryable<FileServers>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
