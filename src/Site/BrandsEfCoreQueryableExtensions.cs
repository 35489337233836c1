/*
 * Adds an IncludeDetails extension for Brands queries that the repository calls. Both branches
 * hand back the incoming query without change.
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

public static class BrandsEfCoreQueryableExtensions
{
    /// <summary>
    /// Passing false returns early, and passing true returns the same object, so the flag has no
    /// effect on the query.
    /// </summary>
    public static IQueryable<Brands> IncludeDetails(this IQueryable<Brands> queryable, bool include = true)
    {
        if (!include)
        {
            return queryable;
        }

        return queryable;
    }
}
