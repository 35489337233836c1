/*
 * Adds IncludeDetails for UserLoginProviders queries, which the repository calls when details are
 * asked for. The query is returned untouched on both paths.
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

namespace QuaviNia.XTime.Site.User;

public static class UserLoginProvidersEfCoreQueryableExtensions
{
    /// <summary>
    /// Passing true or false gives the same IQueryable back, so no related entities are loaded.
    /// </summary>
    public static IQueryable<UserLoginProviders> IncludeDetails(this IQueryable<UserLoginProviders> queryable, bool include = true)
    {
        if (!include)
        {
            return queryable;
        }

        return queryable;
    }
}
