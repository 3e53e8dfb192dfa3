using System;
using System.Linq.Expressions;

namespace Syretec.Database.Model.Query
{
  /// <summary>
  /// Beschreibt einen Query, der einfache Parameterübereinstimungen prüft. Vergleiche dazu: http://www.martinfowler.com/bliki/QueryObject.html.
  /// </summary>
  /// <typeparam name="TEntity">Entität, auf welche die abschließenden Filter-Behauptungen angewendet werden.</typeparam>
  /// <typeparam name="TParameter">Typ des Funktionsparameters, welchen die abschließenden Filter-Behauptungen erhalten.</typeparam>
  public class EntitySimpleQueryType<TEntity, TParameter> : EntityQueryType<TEntity, TParameter>, IEntitySimpleQueryType
    where TEntity : class, IEntity
  {
    /// <summary>
    /// Compiled resolver that takes from a sample entity the value the WHERE clause compares
    /// against; it is never null-checked, so a null resolver fails only on first use.
    /// </summary>
    private readonly Func<TEntity, TParameter> parameterResolver;

    /// <summary>
    /// Standard-Constructor.
    /// </summary>
    /// <param name="entityName">Name der Zieltabelle.</param>
    /// <param name="queryTypeName">Name dieses Queries.</param>
    /// <param name="whereClause">Wird in der WHERE-Klausel des Queries angewendet.</param>
    /// <param name="parameterResolver">Holt aus einer Entity das Objekt, welches an die WHERE-Klausel übergeben wird.</param>
    public EntitySimpleQueryType(string entityName, string queryTypeName, Expression<Func<TEntity, TParameter, bool>> whereClause, Func<TEntity, TParameter> parameterResolver)
      : base(entityName, queryTypeName, whereClause)
    {
      this.parameterResolver = parameterResolver;
    }


    #region members of IEntitySimpleQueryType

    /// <summary>
    /// Holt aus der übergebenen Entity den Parameter-Wert, welcher in der WHERE-Clause des Queries an die Zieltabelle übergeben wird.
    /// </summary>
    /// <param name="sampleEntity">Diese Entity bestimmt den Wert des zurückgegebenen Parameters.</param>
    /// <returns>Parameter-Wert der in der WHERE-Clause an die Zieltabelle übergeben wird.</returns>
    public TParameter GetParameterValue(TEntity sampleEntity)
    {
      return this.parameterResolver(sampleEntity);
    }
    /// <summary>
    /// Non-generic path used through the interface: the entity must be a TEntity, otherwise a
    /// wrong-type exception is thrown instead of an invalid cast inside the resolver.
    /// </summary>
    object IEntitySimpleQueryType.GetParameterValue(IEntity sampleEntity)
    {
      var entity = sampleEntity as TEntity;
      if (entity == null)
        throw InternalErrors.CreateWrongEntityTypeException<TEntity>(System.Reflection.MethodBase.GetCurrentMethod(), sampleEntity);
      return this.parameterResolver(entity);
    }

    /// <summary>
    /// Instanziiert einen Query auf Basis dieses Query-Types.
    /// </summary>
    /// <param name="parameter">Parameter, welche in der WHERE-Clause verwendet wird.</param>
    /// <returns>Neu instanziierter Query.</returns>
    public EntitySimpleQuery<TEntity, TParameter> CreateSimpleQuery(TParameter parameter)
    {
      return new EntitySimpleQuery<TEntity, TParameter>(this, parameter);
    }
    #endregion


    #region members of IEntityQueryType
    /// <summary>
    /// Overridden so that the generic CreateQuery hands out the simple query kind, not a plain
    /// EntityQuery.
    /// </summary>
    public override EntityQuery<TEntity, TParameter> CreateQuery(TParameter parameter)
    {
      return this.CreateSimpleQuery(parameter);
    }
    /// <summary>
    /// The untyped value is cast to TParameter; a value of another type throws
    /// InvalidCastException, and null fails when TParameter is a value type.
    /// </summary>
    IEntitySimpleQuery IEntitySimpleQueryType.CreateSimpleQuery(object parameterValue)
    {
      return this.CreateSimpleQuery((TParameter)parameterValue);
    }
    #endregion
  }
}
