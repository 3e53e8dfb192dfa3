using System.Linq.Expressions;
using Syretec.General.Data;

namespace Syretec.Database.Model.Query {
  /// <summary>
  /// Returns an <see cref="IEntityAllQueryType" /> for <typeparamref name="TEntity" />.
  /// </summary>
  /// <typeparam name="TEntity">The type of the entity to be read</typeparam>
  public class EntityAllQueryType<TEntity> : EntitySimpleQueryType<TEntity, NoData>, IEntityAllQueryType where TEntity : class, IEntity  {
    /// <summary>
    /// Initializes a new instance of <see cref="EntityAllQueryType{TEntity}" />.
    /// </summary>
    /// <param name="entityName">The name of the source entity type.</param>
    public EntityAllQueryType(string entityName) : base(entityName, "all", (e, n) => true, e => NoData.Instance) {
    }

    /// <summary>
    /// Creates a new instance of <see cref="EntityAllQuery{TEntity}"/>.
    /// </summary>
    public EntityAllQuery<TEntity> CreateAllQuery() {
      // Each call returns a new query; no instance is cached or shared.
      return new EntityAllQuery<TEntity>(this);
    }

    /// <summary>
    /// See <see cref="IEntityQueryType.CreateQuery"/>.
    /// </summary>
    /// <remarks>This method calls internally <see cref="CreateAllQuery"/>. The <paramref name="parameter"/> has no effect.</remarks>
    public override EntityQuery<TEntity, NoData> CreateQuery(NoData parameter) {
      // The parameter is ignored because NoData carries no value.
      return CreateAllQuery();
    }

    /// <summary>
    /// Explicit so the interface's non-generic return type does not clash with the typed public
    /// method.
    /// </summary>
    IEntityAllQuery IEntityAllQueryType.CreateAllQuery() {
      return CreateAllQuery();
    }
  }
}
