namespace Syretec.Database.Model.Query {
  /// <summary>
  /// Allows you to filter entities by the ID of another referenced (target) entity.
  /// </summary>
  /// <typeparam name="TEntity">The type of the entity to be read</typeparam>
  /// <remarks>Using <see cref="IEntityQueryType.CreateQuery" /> and
  /// <see cref="IEntityReferenceQueryType.CreateReferenceQuery" />
  /// are eqivalent methods for creating an instance of this class.</remarks>
  public class EntityReferenceQuery<TEntity> : EntitySingleFieldQuery<TEntity, long>, IEntityReferenceQuery where TEntity : class, IEntity {
    /// <summary>
    /// Initializes a new instance of <see cref="EntityReferenceQuery{TEntity}"/>.
    /// </summary>
    /// <param name="queryType">The query's query-type</param>
    /// <param name="parameterValue">The ID of the referenced entity</param>
    public EntityReferenceQuery(EntityReferenceQueryType<TEntity> queryType, long parameterValue) : base(queryType, parameterValue) {
      // Kept so the typed query-type is reachable without a cast of QueryType.
      ReferenceQueryType = queryType;
    }

    /// <summary>
    /// Gets the query's type (<see cref="IEntityReferenceQuery.ReferenceQueryType"/>)
    /// </summary>
    public EntityReferenceQueryType<TEntity> ReferenceQueryType { get; private set; }

    /// <summary>
    /// Gets the ID of the referenced entity.
    /// </summary>
    public long ReferenceID {
      // The reference ID is the query's parameter value, not a separate copy.
      get { return ParameterValue; }
    }

    /// <summary>
    /// The interface gets the same instance as the typed property.
    /// </summary>
    IEntityReferenceQueryType IEntityReferenceQuery.ReferenceQueryType {
      get { return ReferenceQueryType; }
    }
  }
}
