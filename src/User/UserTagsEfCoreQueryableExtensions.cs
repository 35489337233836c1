/*
 * Supplies IncludeDetails for UserTags queries. The caller's query is returned as given, whether
 * include is true or false.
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

public static class UserTagsEfCoreQueryableExtensions
{
    /// <summary>
    /// Neither branch adds an Include call, so the result stays the same deferred query.
    /// </summary>
    public static IQueryable<UserTags> IncludeDetails(this IQueryable<UserTags> queryable, bool include = true)
    {
        if (!include)
        {
            return queryable;
        }

        return queryable;
    }
}
