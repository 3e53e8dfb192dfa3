using Syretec.General.Communication;

namespace Syretec.Database.Model.Query {
  /// <summary>
  /// Allows you to filter entities by the ID of another referenced (target) entity.
  /// </summary>
  /// <typeparam name="TEntity">The type of the entity to be read</typeparam>
  /// <remarks>Using <see cref="IEntityQueryType.CreateQuery" /> and
  /// <see cref="IEntityReferenceNullableQueryType.CreateReferenceNullableQuery" />
  /// are eqivalent methods for creating an instance of this class.</remarks>
  public class EntityReferenceNullableQuery<TEntity> : EntitySimpleQuery<TEntity, IQPNullableID>, IEntityReferenceNullableQuery where TEntity : class, IEntity {
    /// <summary>
    /// Initializes a new instance of <see cref="EntityReferenceNullableQuery{TEntity}"/>.
    /// </summary>
    /// <param name="queryType">The query's query-type</param>
    /// <param name="parameterValue">The ID of the referenced entity</param>
    public EntityReferenceNullableQuery(EntityReferenceNullableQueryType<TEntity> queryType, IQPNullableID parameterValue) : base(queryType, parameterValue) {
      ReferenceNullableQueryType = queryType;
    }

    /// <summary>
    /// Gets the query's type (<see cref="IEntityReferenceNullableQuery.ReferenceNullableQueryType"/>)
    /// </summary>
    public EntityReferenceNullableQueryType<TEntity> ReferenceNullableQueryType { get; private set; }

    /// <summary>
    /// Gets the ID of the referenced entity.
    /// </summary>
    public IQPNullableID ReferenceID {
      get { return ParameterValue; }
    }

    IEntityReferenceNullableQueryType IEntityReferenceNullableQuery.ReferenceNullableQueryType {
      get { return ReferenceNullableQueryType; }
    }
  }
}
