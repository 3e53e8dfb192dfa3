using System;
using System.Globalization;
using System.Reflection;

namespace Syretec.Database.Model.Query {
  /// <summary>
  /// Represents a data-querying procedure.
  /// </summary>
  /// <typeparam name="TEntity">The querying entity's type. This is the type the query will return.</typeparam>
  /// <typeparam name="TParameter">The type of the querying parameter.</typeparam>
  public class EntityQuery<TEntity, TParameter> : IEntityQuery where TEntity : class, IEntity {
    /// <summary>
    /// Parameterized constructor which creates a new instance of <see cref="EntityQuery{TEntity, TParameter}"/>.
    /// </summary>
    /// <param name="queryType">The query's query-type</param>
    /// <param name="parameterValue">The parameter-value used in this instance</param>
    public EntityQuery(EntityQueryType<TEntity, TParameter> queryType, TParameter parameterValue) {
      // queryType is not checked; a null one fails only when CheckCondition or ToString run.
      QueryType = queryType;
      ParameterValue = parameterValue;
    }

    /// <summary>
    /// Gets the parameter value used in the query.
    /// </summary>
    public TParameter ParameterValue { get; private set; }

    /// <summary>
    /// Boxes value-type parameters when read through the non-generic interface.
    /// </summary>
    object IEntityQuery.ParameterValue {
      get { return ParameterValue; }
    }

    /// <summary>
    /// Gets the query's type (<see cref="IEntityQuery.QueryType"/>)
    /// </summary>
    public EntityQueryType<TEntity, TParameter> QueryType { get; private set; }

    IEntityQueryType IEntityQuery.QueryType {
      get { return QueryType; }
    }

    /// <summary>
    /// Checks whether an instance is matched by this instance's <see cref="QueryType"/> and <see cref="ParameterValue"/>.
    /// </summary>
    public bool CheckCondition(TEntity instance) {
      // Runs the compiled where-clause in memory, without going through a data source.
      return QueryType.CheckCondition(instance, ParameterValue);
    }

    bool IEntityQuery.CheckCondition(IEntity entity) {
      // Wrong entity types fail with a typed error rather than an invalid cast.
      if (!(entity is TEntity)) {
        throw InternalErrors.CreateWrongEntityTypeException<TEntity>(MethodInfo.GetCurrentMethod(), entity);
      }
      return QueryType.CheckCondition((TEntity) entity, ParameterValue);
    }

    /// <summary>
    /// Returns<br />
    /// [<see cref="Object.GetType"/>].Name QueryType=&lt;[<see cref="IEntityQuery.QueryType"/>]> Parameter=[<see cref="IEntityQuery.ParameterValue"/>]
    /// </summary>
    public override String ToString() {
      // Throws when ParameterValue is null, because ToString is called on it directly.
      return String.Format(CultureInfo.InvariantCulture, "{0} QueryType=<{1}> Parameter={2}", GetType().Name, QueryType.ToString(), ParameterValue.ToString());
    }
  }
}
