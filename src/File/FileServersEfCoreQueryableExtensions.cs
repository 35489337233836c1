/*
 * Gives FileServers queries an IncludeDetails step for the repository's detail queries. With
 * either flag value, the query comes back exactly as it was passed in.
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

namespace QuaviNia.XTime.Site.File;

public static class FileServersEfCoreQueryableExtensions
{
    /// <summary>
    /// No Include calls are added, so the returned query stays deferred and loads no related data
    /// when run.
    /// </summary>
    public static IQueryable<FileServers> IncludeDetails(this IQueryable<FileServers> queryable, bool include = true)
    {
        if (!include)
        {
            return queryable;
        }

        return queryable;
    }
}
