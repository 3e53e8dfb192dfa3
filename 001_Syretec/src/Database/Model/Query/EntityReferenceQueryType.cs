using System;
using System.Linq.Expressions;
using Syretec.General.Communication;

namespace Syretec.Database.Model.Query {
  /// <summary>
  /// Returns an <see cref="IEntityReferenceQueryType" /> for <typeparamref name="TEntity" />.
  /// </summary>
  /// <typeparam name="TEntity">The type of the entity to be read</typeparam>
  public class EntityReferenceQueryType<TEntity> : EntitySingleFieldQueryType<TEntity, long>, IEntityReferenceQueryType where TEntity : class, IEntity {
    /// <summary>
    /// Parameterized constructor which creates a new instance of <see cref="EntityReferenceQueryType{TEntity}"/>.
    /// </summary>
    /// <param name="entityName">Name of the source entity's type</param>
    /// <param name="referenceIdGetter">The expression that reads the ID of the referenced entity from an instance of <typeparamref name="TEntity"/>.
    /// <br />The expression represents a value that will later be compared to parameter-value of this query-type.
    /// <br />The parameter value will be the ID of the referenced entity. Its value will always refer
    /// to an existing entity. You should therefore make sure you use a non-nullable ID and associated constraints in your database.</param>
    public EntityReferenceQueryType(string entityName, Expression<Func<TEntity, long>> referenceIdGetter) : base(entityName, referenceIdGetter) {
    }

    /// <summary>
    /// Creates a new instance of <see cref="EntityReferenceQuery{TEntity}"/>.
    /// </summary>
    /// <param name="refId">The ID of the referenced entity</param>
    public EntityReferenceQuery<TEntity> CreateReferenceQuery(long refId) {
      // refId is not checked; an ID with no matching instance just yields no results.
      return new EntityReferenceQuery<TEntity>(this, refId);
    }

    /// <summary>
    /// See <see cref="IEntityQueryType.CreateQuery"/>.
    /// </summary>
    /// <remarks>This method calls internally <see cref="CreateReferenceQuery"/>.</remarks>
    public override EntityQuery<TEntity, long> CreateQuery(long parameter) {
      // Overriding makes both creation paths return an EntityReferenceQuery.
      return CreateReferenceQuery(parameter);
    }

    /// <summary>
    /// Explicit interface mapping onto the typed factory.
    /// </summary>
    IEntityReferenceQuery IEntityReferenceQueryType.CreateReferenceQuery(long parameterId) {
      return CreateReferenceQuery(parameterId);
    }
  }
}
