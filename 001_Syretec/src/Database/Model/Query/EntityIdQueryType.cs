namespace Syretec.Database.Model.Query {
  /// <summary>
  /// Returns an <see cref="IEntityIdQueryType" /> for <typeparamref name="TEntity" />.
  /// </summary>
  /// <typeparam name="TEntity">The type of the entity to be read</typeparam>
  public class EntityIdQueryType<TEntity> : EntitySingleFieldQueryType<TEntity, long>, IEntityIdQueryType where TEntity : class, IEntity {
    /// <summary>
    /// Initializes a new instance of <see cref="EntityIdQueryType{TEntity}" /> that filters on <see cref="IEntity.ID"/>.
    /// </summary>
    /// <param name="entityName">The name of the source entity type.</param>
    public EntityIdQueryType(string entityName) : base(entityName, e => e.ID) {
    }

    /// <summary>
    /// Creates a new instance of <see cref="EntityIdQuery{TEntity}"/>.
    /// </summary>
    /// <param name="id">The parameter value of the query.
    /// <br />This must be the ID of an intance, but in particular cases it
    /// can possibly specify the ID of an entity that is referenced by all instances of <typeparamref name="TEntity"/>.</param>
    public EntityIdQuery<TEntity> CreateIdQuery(long id) {
      // The ID is not checked against any stored instance; a missing ID simply matches nothing.
      return new EntityIdQuery<TEntity>(this, id);
    }

    /// <summary>
    /// See <see cref="IEntityQueryType.CreateQuery"/>.
    /// </summary>
    /// <remarks>This method calls internally <see cref="CreateIdQuery"/>.</remarks>
    public override EntityQuery<TEntity, long> CreateQuery(long parameter) {
      // Routes the general creation path here so both ways return an EntityIdQuery, not a plain
      // EntityQuery.
      return CreateIdQuery(parameter);
    }

    /// <summary>
    /// Explicit to satisfy the interface, whose return type differs from the typed method.
    /// </summary>
    IEntityIdQuery IEntityIdQueryType.CreateIdQuery(long id) {
      return CreateIdQuery(id);
    }
  }
}
