namespace Syretec.Database.Model.Query {
  /// <summary>
  /// Query to select a single <typeparamref name="TEntity" /> instance by ID. <see cref="IEntityIdQueryType.CreateIdQuery"/>).
  /// </summary>
  /// <typeparam name="TEntity">The type of the entity to be read.</typeparam>
  public class EntityIdQuery<TEntity> : EntitySingleFieldQuery<TEntity, long>, IEntityIdQuery where TEntity : class, IEntity {
    /// <summary>
    /// Initializes a new instance of <see cref="EntityIdQuery{TEntity}"/>.
    /// </summary>
    /// <param name="queryType">The query's query-type</param>
    /// <param name="id">The ID of the instance to be read</param>
    public EntityIdQuery(EntityIdQueryType<TEntity> queryType, long id) : base(queryType, id) {
      // Stored so the typed query-type is reachable without casting the base's QueryType.
      IdQueryType = queryType;
    }

    /// <summary>
    /// Gets the ID of the selected instance.
    /// </summary>
    public long ID {
      // The ID is just the query's parameter value, with no copy of its own.
      get { return ParameterValue; }
    }

    /// <summary>
    /// Gets the query's type (<see cref="IEntityIdQuery.IdQueryType"/>)
    /// </summary>
    public EntityIdQueryType<TEntity> IdQueryType { get; private set; }

    /// <summary>
    /// Exposes the same typed query-type to callers that only know the interface.
    /// </summary>
    IEntityIdQueryType IEntityIdQuery.IdQueryType {
      get { return IdQueryType; }
    }
  }
}
