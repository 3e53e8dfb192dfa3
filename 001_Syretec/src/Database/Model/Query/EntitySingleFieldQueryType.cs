using System;
using System.Globalization;
using System.Linq.Expressions;

namespace Syretec.Database.Model.Query
{
  /// <summary>
  /// Beschreibt einen <see cref="IEntitySimpleQuery"/>-Typ, der genau eine Entity identifiziert.
  /// </summary>
  /// <typeparam name="TEntity">Entität, auf welche die abschließenden Filter-Behauptungen angewendet werden.</typeparam>
  /// <typeparam name="TParameter">Typ des Funktionsparameters, welchen die abschließenden Filter-Behauptungen erhalten.</typeparam>
  public class EntitySingleFieldQueryType<TEntity, TParameter> : EntitySimpleQueryType<TEntity, TParameter>, IEntitySingleFieldQueryType
    where TEntity : class, IEntity
  {
    /// <summary>
    /// Builds "(entity, value) =&gt; entity.Field == value" from a getter such as e =&gt; e.Id;
    /// only the member name is taken from the getter, so the getter must be a plain member access.
    /// </summary>
    private static Expression<Func<TEntity, TParameter, bool>> CreateWhereClause(Expression<Func<TEntity, TParameter>> fieldGetter)
    {
      var entityParam = Expression.Parameter(typeof(TEntity));
      var constParam = Expression.Parameter(typeof(TParameter));

      // Expression.Equal needs matching operand types; the member named by the getter has type
      // TParameter, so both sides agree.
      var expression = Expression.Equal(Expression.PropertyOrField(entityParam, Syretec.General.Info.TypeInfo.GetMemberName(fieldGetter)), constParam);
      return Expression.Lambda<Func<TEntity, TParameter, bool>>(expression, entityParam, constParam);
    }


    /// <summary>
    /// Standard-Constructor.
    /// </summary>
    /// <param name="entityName">Name der Zieltabelle. Der Name des einzelnen Entity muss mit diesem übereinstimmen.</param>
    /// <param name="fieldGetter">Funktion, welche das Feld zurückgibt, nach welchem gefiltert werden muss.</param>
    public EntitySingleFieldQueryType(string entityName, Expression<Func<TEntity, TParameter>> fieldGetter)
      : base(entityName, string.Format(CultureInfo.InvariantCulture, "by{0}", Syretec.General.Info.TypeInfo.GetMemberName(fieldGetter)), EntitySingleFieldQueryType<TEntity, TParameter>.CreateWhereClause(fieldGetter), fieldGetter?.Compile())
    {
    }


    #region members of IEntitySingleFieldQueryType
    /// <summary>
    /// Instanziiert einen Query auf Basis dieses Query-Types.
    /// </summary>
    /// <param name="parameter">Parameter, welche in der WHERE-Clause verwendet wird.</param>
    /// <returns>Neu instanziierter Query.</returns>
    public EntitySingleFieldQuery<TEntity, TParameter> CreateSingleFieldQuery(TParameter parameter)
    {
      return new EntitySingleFieldQuery<TEntity, TParameter>(this, parameter);
    }
    #endregion


    #region members of IEntityQueryType
    /// <summary>
    /// Overridden again so that CreateQuery returns the single-field query kind even when called
    /// through the base type.
    /// </summary>
    public override EntityQuery<TEntity, TParameter> CreateQuery(TParameter parameter)
    {
      return this.CreateSingleFieldQuery(parameter);
    }
    /// <summary>
    /// Same cast rule as the simple query type: the untyped value must be a TParameter.
    /// </summary>
    IEntitySingleFieldQuery IEntitySingleFieldQueryType.CreateSingleFieldQuery(object parameterValue)
    {
      return this.CreateSingleFieldQuery((TParameter)parameterValue);
    }
    #endregion
  }
}
