namespace Syretec.Database.Model.Query
{
  /// <summary>
  /// Beschreibt einen Query, der genau eine Entity identifiziert.
  /// </summary>
  /// <typeparam name="TEntity">Entity, auf welche die abschließenden Filter-Behauptungen angewendet werden.</typeparam>
  /// <typeparam name="TParameter">Typ des Funktionsparameters, welchen die abschließenden Filter-Behauptungen erhalten.</typeparam>
  public class EntitySingleFieldQuery<TEntity, TParameter> : EntitySimpleQuery<TEntity, TParameter>, IEntitySingleFieldQuery
    where TEntity : class, IEntity
  {
    /// <summary>
    /// Standard-Constructor.
    /// </summary>
    /// <param name="queryType">Beschreibt den Query.</param>
    /// <param name="parameterValue">Parameter, welche in der WHERE-Clause verwendet wird.</param>
    public EntitySingleFieldQuery(EntitySingleFieldQueryType<TEntity, TParameter> queryType, TParameter parameterValue)
      : base(queryType, parameterValue)
    {
      // Kept in addition to the base query type so callers get the single-field query type without
      // a cast.
      this.SingleFieldQueryType = queryType;
    }


    #region members of IEntitySingleFieldQuery
    /// <summary>
    /// Beschreibt den Query.
    /// </summary>
    public EntitySingleFieldQueryType<TEntity, TParameter> SingleFieldQueryType { get; }
    /// <summary>
    /// Explicit interface member that returns the same instance as the typed property.
    /// </summary>
    IEntitySingleFieldQueryType IEntitySingleFieldQuery.SingleFieldQueryType { get { return this.SingleFieldQueryType; } }
    #endregion
  }
}
