/*
 * Repository for BrandCategories over the site database context. No key type is given to the base
 * class, so it offers no lookup or delete by a single id.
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

public class BrandCategoriesRepository : EfCoreRepository<ISiteDbContext, BrandCategories>, IBrandCategoriesRepository
{
    public BrandCategoriesRepository(IDbContextProvider<ISiteDbContext> dbContextProvider) : base(dbContextProvider)
    {
    }

    /// <summary>
    /// Builds the detail query by awaiting the base queryable and applying IncludeDetails, which
    /// leaves it as it is.
    /// </summary>
    public override async Task<IQueryable<BrandCategories>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
