// Stand-in for the Volo.Abp.Ddd.Domain package, which the NuGet registry here does not serve:
// the entity base types and the repository contracts that the Site repositories implement.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Volo.Abp.Domain.Entities;

namespace Volo.Abp.Domain.Entities
{
    public interface IEntity
    {
    }

    public interface IEntity<TKey> : IEntity
    {
        TKey Id { get; }
    }

    /// <summary>
    /// An entity whose key columns are its own properties, set by the model.
    /// </summary>
    public abstract class Entity : IEntity
    {
    }

    /// <summary>
    /// An entity keyed by Id; EF Core generates a Guid Id when the row is added.
    /// </summary>
    public abstract class Entity<TKey> : Entity, IEntity<TKey>
    {
        public virtual TKey Id { get; protected set; }
    }

    public class EntityNotFoundException : Exception
    {
        public EntityNotFoundException(Type entityType, object id)
            : base($"There is no {entityType.FullName} with id {id}.")
        {
        }
    }
}

namespace Volo.Abp.Domain.Repositories
{
    /// <summary>
    /// Repository of entities with no key type: reads and deletes go by predicate. Every write is
    /// saved at once; there is no unit of work.
    /// </summary>
    public interface IRepository<TEntity>
        where TEntity : class, IEntity
    {
        Task<TEntity> InsertAsync(TEntity entity);

        Task<TEntity> FindAsync(Expression<Func<TEntity, bool>> predicate, bool includeDetails = true);

        Task<List<TEntity>> GetListAsync(bool includeDetails = false);

        Task DeleteAsync(Expression<Func<TEntity, bool>> predicate);
    }

    public interface IRepository<TEntity, TKey> : IRepository<TEntity>
        where TEntity : class, IEntity<TKey>
    {
        /// <summary>
        /// Throws EntityNotFoundException when no row has that id.
        /// </summary>
        Task<TEntity> GetAsync(TKey id, bool includeDetails = true);
    }
}
