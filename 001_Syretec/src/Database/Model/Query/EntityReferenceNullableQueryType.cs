using System;
using System.Globalization;
using System.Linq.Expressions;
using Syretec.General.Communication;
using Syretec.General.Info;

namespace Syretec.Database.Model.Query {
  /// <summary>
  /// Returns an <see cref="IEntityReferenceNullableQueryType" /> for <typeparamref name="TEntity" />.
  /// </summary>
  /// <typeparam name="TEntity">The type of the entity to be read</typeparam>
  public class EntityReferenceNullableQueryType<TEntity> : EntitySimpleQueryType<TEntity, IQPNullableID>, IEntityReferenceNullableQueryType where TEntity : class, IEntity {
    /// <summary>
    /// The clause is built by hand because it compares the entity's long? field with the ID member
    /// of an IQPNullableID parameter.
    /// </summary>
    private static Expression<Func<TEntity, IQPNullableID, bool>> CreateWhereClause(Expression<Func<TEntity, long?>> fieldGetter) {
      ParameterExpression instanceParameter = Expression.Parameter(typeof(TEntity));
      ParameterExpression referenceIdParameter = Expression.Parameter(typeof(IQPNullableID));
      // Expression.Equal is used on both sides as they are, so the field's type and that of ID
      // must match for the call to succeed.
      Expression whereClause =
        Expression.Equal(
          Expression.PropertyOrField(instanceParameter, TypeInfo.GetMemberName(fieldGetter)),
          Expression.PropertyOrField(referenceIdParameter, "ID"));
      return Expression.Lambda<Func<TEntity, IQPNullableID, bool>>(whereClause, instanceParameter, referenceIdParameter);
    }


    /// <summary>
    /// Parameterized constructor which creates a new instance of <see cref="EntityReferenceNullableQueryType{TEntity}"/>.
    /// </summary>
    /// <param name="entityName">Name of the source entity's type</param>
    /// <param name="fieldGetter">The expression that reads the instance's nullable ID of the referenced entity.
    /// <br />The value that will be passed to the query at runtime will be an instance of <see cref="IQPNullableID" />
    /// and may hold a NULL as well.</param>
    public EntityReferenceNullableQueryType(string entityName, Expression<Func<TEntity, long?>> fieldGetter)
      : base(entityName, String.Format(CultureInfo.InvariantCulture, "by{0}", TypeInfo.GetMemberName(fieldGetter)), CreateWhereClause(fieldGetter), entity => new QPNullableID(fieldGetter.Compile().Invoke(entity))) {
    }

    /// <summary>
    /// Creates a new instance of <see cref="EntityReferenceNullableQuery{TEntity}"/>.
    /// </summary>
    /// <param name="refId">The ID of the referenced entity</param>
    public EntityReferenceNullableQuery<TEntity> CreateReferenceNullableQuery(IQPNullableID refId) {
      // refId is stored as given, so it can be null or hold a NULL ID.
      return new EntityReferenceNullableQuery<TEntity>(this, refId);
    }

    /// <summary>
    /// See <see cref="IEntityQueryType.CreateQuery"/>.
    /// </summary>
    /// <remarks>This method calls internally <see cref="CreateReferenceNullableQuery"/>.</remarks>
    public override EntityQuery<TEntity, IQPNullableID> CreateQuery(IQPNullableID parameter) {
      // Routes general creation here so the typed query class is returned.
      return CreateReferenceNullableQuery(parameter);
    }

    /// <summary>
    /// Explicit so the interface's return type does not clash with the typed method.
    /// </summary>
    IEntityReferenceNullableQuery IEntityReferenceNullableQueryType.CreateReferenceNullableQuery(IQPNullableID refId) {
      return CreateReferenceNullableQuery(refId);
    }
  }
}
