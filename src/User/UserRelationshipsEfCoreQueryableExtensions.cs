/*
 * Adds IncludeDetails for UserRelationships queries. On both flag values the query is handed back
 * unchanged, so no related data is loaded.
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

public static class UserRelationshipsEfCoreQueryableExtensions
{
    /// <summary>
    /// Returns the input instance on both paths. Enumerating the result reads UserRelationships
    /// rows only.
    /// </summary>
    public static IQueryable<UserRelationships> IncludeDetails(this IQueryable<UserRelationships> queryable, bool include = true)
    {
        if (!include)
        {
            return queryable;
        }

        return queryable;
    }
}
