/*
 * Adds an IncludeDetails extension for BrandCategories queries. Whatever the flag is, the caller's
 * query is returned untouched and still deferred.
 */
using System.Linq;
using System.Linq.Expressions;
using QuaviNia.XTime.Module;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using QuaviNia.XTime.Site.EntityFrameworkCore;
using Volo.Abp.Uow;
using Volo.Abp.Ddd.Application.Dtos;
using System.Linq.Dynamic.Core;
using Volo.Abp.Identity;
using Guids;

namespace QuaviNia.XTime.Site.Site;

public static class BrandCategoriesEfCoreQueryableExtensions
{
    /// <summary>
    /// No navigation properties are included on either path, so enumerating the result loads only
    /// BrandCategories columns.
    /// </summary>
    public static IQueryable<BrandCategories> IncludeDetails(this IQueryable<BrandCategories> queryable, bool include = true)
    {
        if (!include)
        {
            return queryable;
        }

        return queryable;
    }
}
