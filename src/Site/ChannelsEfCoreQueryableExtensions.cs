/*
 * Supplies IncludeDetails for Channels queries. It is the repository's hook for loading related
 * data, but it currently returns the query unchanged.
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

public static class ChannelsEfCoreQueryableExtensions
{
    /// <summary>
    /// Both returns yield the input query, so results hold only Channels rows and no related
    /// entities.
    /// </summary>
    public static IQueryable<Channels> IncludeDetails(this IQueryable<Channels> queryable, bool include = true)
    {
        if (!include)
        {
            return queryable;
        }

        return queryable;
    }
}
