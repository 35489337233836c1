// Stand-in for the Volo.Abp.EntityFrameworkCore package, which the NuGet registry here does not
// serve: the context base, its provider and registration, and the repositories over EF Core.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Volo.Abp.Data;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.EntityFrameworkCore;

namespace Volo.Abp.EntityFrameworkCore
{
    public interface IEfCoreDbContext
    {
        DbSet<TEntity> Set<TEntity>() where TEntity : class;

        Task<int> SaveChangesAsync(CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// One context per DI scope, resolved as itself and as its I…DbContext interface.
    /// </summary>
    public abstract class AbpDbContext<TDbContext> : DbContext, IEfCoreDbContext, IScopedDependency
        where TDbContext : DbContext
    {
        protected AbpDbContext(DbContextOptions<TDbContext> options)
            : base(options)
        {
        }
    }

    public interface IDbContextProvider<TDbContext>
        where TDbContext : IEfCoreDbContext
    {
        Task<TDbContext> GetDbContextAsync();
    }

    /// <summary>
    /// Gives the context of the current DI scope.
    /// </summary>
    public class ScopedDbContextProvider<TDbContext> : IDbContextProvider<TDbContext>
        where TDbContext : IEfCoreDbContext
    {
        private readonly TDbContext _dbContext;

        public ScopedDbContextProvider(TDbContext dbContext)
        {
            _dbContext = dbContext;
        }

        public Task<TDbContext> GetDbContextAsync()
        {
            // This stub returns the context that DI injected into the scope, unlike ABP, whose
            // provider takes the context from the current unit of work.
            return Task.FromResult(_dbContext);
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AbpEfCoreServiceCollectionExtensions
    {
        /// <summary>
        /// Builds the context's options from the connection string that its [ConnectionStringName]
        /// names (else "Default"), handing it to <paramref name="useDatabase"/> to pick the database.
        /// </summary>
        public static IServiceCollection AddAbpDbContext<TDbContext>(
            this IServiceCollection services,
            Action<DbContextOptionsBuilder, string> useDatabase)
            where TDbContext : DbContext
        {
            services.AddTransient(typeof(IDbContextProvider<>), typeof(ScopedDbContextProvider<>));
            services.AddSingleton(serviceProvider =>
            {
                var name = typeof(TDbContext).GetCustomAttribute<ConnectionStringNameAttribute>()?.Name ?? "Default";
                var builder = new DbContextOptionsBuilder<TDbContext>();
                useDatabase(builder, serviceProvider.GetRequiredService<IConfiguration>().GetConnectionString(name));
                return builder.Options;
            });
            return services;
        }
    }
}

namespace Volo.Abp.Domain.Repositories.EntityFrameworkCore
{
    public class EfCoreRepository<TDbContext, TEntity> : IRepository<TEntity>, ITransientDependency
        where TDbContext : IEfCoreDbContext
        where TEntity : class, IEntity
    {
        private readonly IDbContextProvider<TDbContext> _dbContextProvider;

        public EfCoreRepository(IDbContextProvider<TDbContext> dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        protected Task<TDbContext> GetDbContextAsync()
        {
            return _dbContextProvider.GetDbContextAsync();
        }

        public virtual async Task<IQueryable<TEntity>> GetQueryableAsync()
        {
            return (await GetDbContextAsync()).Set<TEntity>();
        }

        /// <summary>
        /// The query that every read with includeDetails true goes through.
        /// </summary>
        public virtual Task<IQueryable<TEntity>> WithDetailsAsync()
        {
            return GetQueryableAsync();
        }

        protected async Task<IQueryable<TEntity>> GetQueryableAsync(bool includeDetails)
        {
            return includeDetails ? await WithDetailsAsync() : await GetQueryableAsync();
        }

        public async Task<TEntity> InsertAsync(TEntity entity)
        {
            var dbContext = await GetDbContextAsync();
            await dbContext.Set<TEntity>().AddAsync(entity);
            // This stub saves at once. In ABP, InsertAsync saves only when autoSave is set or when
            // the unit of work completes.
            await dbContext.SaveChangesAsync();
            return entity;
        }

        public async Task<TEntity> FindAsync(Expression<Func<TEntity, bool>> predicate, bool includeDetails = true)
        {
            return await (await GetQueryableAsync(includeDetails)).Where(predicate).SingleOrDefaultAsync();
        }

        public async Task<List<TEntity>> GetListAsync(bool includeDetails = false)
        {
            return await (await GetQueryableAsync(includeDetails)).ToListAsync();
        }

        public async Task DeleteAsync(Expression<Func<TEntity, bool>> predicate)
        {
            // This stub deletes in the database without loading the rows. ABP's DeleteAsync loads
            // the matches and removes them through the context; its DeleteDirectAsync works like
            // this line.
            await (await GetDbContextAsync()).Set<TEntity>().Where(predicate).ExecuteDeleteAsync();
        }
    }

    public class EfCoreRepository<TDbContext, TEntity, TKey> : EfCoreRepository<TDbContext, TEntity>, IRepository<TEntity, TKey>
        where TDbContext : IEfCoreDbContext
        where TEntity : class, IEntity<TKey>
    {
        public EfCoreRepository(IDbContextProvider<TDbContext> dbContextProvider)
            : base(dbContextProvider)
        {
        }

        public async Task<TEntity> GetAsync(TKey id, bool includeDetails = true)
        {
            return await FindAsync(entity => entity.Id.Equals(id), includeDetails)
                ?? throw new EntityNotFoundException(typeof(TEntity), id);
        }
    }
}
