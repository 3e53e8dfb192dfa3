namespace Syretec.Database.Model.Query {
  /// <summary>
  /// Represents a query which only uses an entity's own properties.
  /// </summary>
  /// <typeparam name="TEntity">The querying entity's type. This is the type the query will return.</typeparam>
  /// <typeparam name="TParameter">The type of the querying parameter.</typeparam>
  public class EntitySimpleQuery<TEntity, TParameter> : EntityQuery<TEntity, TParameter>, IEntitySimpleQuery where TEntity : class, IEntity {
    /// <summary>
    /// Parameterized constructor which creates a new instance of <see cref="EntitySimpleQuery{TEntity, TParameter}"/>.
    /// </summary>
    /// <param name="queryType">The query's query-type</param>
    /// <param name="parameterValue">The parameter-value used in this instance</param>
    public EntitySimpleQuery(EntitySimpleQueryType<TEntity, TParameter> queryType, TParameter parameterValue) : base(queryType, parameterValue) {
      // Held as the interface type, so users of this property see only the simple query-type's
      // members.
      SimpleQueryType = queryType;
    }

    /// <summary>
    /// Gets the query's type (<see cref="IEntitySimpleQuery.SimpleQueryType"/>)
    /// </summary>
    public IEntitySimpleQueryType SimpleQueryType { get; private set; }
  }
}
