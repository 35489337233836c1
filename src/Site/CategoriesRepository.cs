/*
 * Persists and queries Categories entities, keyed by Guid, through the site database context.
 * Detail queries are formed by running the base query through IncludeDetails.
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

namespace QuaviNia.XTime.Site.Site;

public class CategoriesRepository : EfCoreRepository<ISiteDbContext, Categories, Guid>, ICategoriesRepository
{
    public CategoriesRepository(IDbContextProvider<ISiteDbContext> dbContextProvider) : base(dbContextProvider)
    {
    }

    /// <summary>
    /// Fetches the base queryable asynchronously and then applies IncludeDetails with include left
    /// at its default of true.
    /// </summary>
    public override async Task<IQueryable<Categories>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
