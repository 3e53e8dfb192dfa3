using Syretec.General.Data;

namespace Syretec.Database.Model.Query {
  /// <summary>
  /// Query to list all instances of <typeparamref name="TEntity"/> (see <see cref="IEntityAllQueryType.CreateAllQuery"/>).
  /// </summary>
  /// <typeparam name="TEntity">The type of the entity to be read</typeparam>
  public class EntityAllQuery<TEntity> : EntitySimpleQuery<TEntity, NoData>, IEntityAllQuery where TEntity : class, IEntity {
    /// <summary>
    /// Initializes a new instance of <see cref="EntityAllQuery{TEntity}"/>.
    /// </summary>
    /// <param name="queryType">The query's query-type</param>
    public EntityAllQuery(EntityAllQueryType<TEntity> queryType)
      : base(queryType, NoData.Instance) {
      // The typed query-type is stored again beside the base's copy so callers get it without a
      // cast.
      EntityAllQueryType = queryType;
    }

    /// <summary>
    /// Gets the query's type (<see cref="IEntityAllQuery.EntityAllQueryType"/>).
    /// </summary>
    public EntityAllQueryType<TEntity> EntityAllQueryType { get; private set; }

    /// <summary>
    /// The explicit implementation exposes the same instance through the non-generic interface.
    /// </summary>
    IEntityAllQueryType IEntityAllQuery.EntityAllQueryType {
      get { return EntityAllQueryType; }
    }
  }
}
