using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq.Expressions;
using System.Reflection;
using Syretec.Database.Model.Query;
using Syretec.General.Info;
using TypeInfo = Syretec.General.Info.TypeInfo;

namespace Syretec.Database.Model.Reflection {
  /// <summary>
  /// Base class for references between entity-types that are lists.
  /// </summary>
	/// <typeparam name="TSourceEntity">The type of the entity containing the reference property.</typeparam>
	/// <typeparam name="TTargetEntity">The type of the referenced entity.</typeparam>
	/// <typeparam name="TID">The type of the referenced entity's ID property (<see cref="IEntity.ID"/>).</typeparam>
	public abstract class NavigationPropertyListInfoBase<TSourceEntity, TTargetEntity, TID> : INavigationPropertyListInfo where TSourceEntity : class, IEntity where TTargetEntity : class, IEntity {
    /// <summary>
    /// Constructs a new instance of <see cref="NavigationPropertyListInfoBase{TSourceEntity, TTargetEntity, TID}"/>.
    /// </summary>
    /// <param name="targetEntityName">The name of the referenced entity type.</param>
    /// <param name="targetGetter">The property value getter that returns the list of those referenced entity-instances that are referenced by the source-instance.</param>
    /// <param name="referenceIdGetter">The property value getter that returns the ID of the referenced type as it is stored in the database.</param>
    /// <param name="idCaster">The cast to be applied to an instance's ID.</param>
	  protected NavigationPropertyListInfoBase(string targetEntityName, Expression<Func<TSourceEntity, IList<TTargetEntity>>> targetGetter, Expression<Func<TTargetEntity, TID>> referenceIdGetter, Func<long, TID> idCaster) {
		  // Only targetGetter is checked here; targetEntityName, referenceIdGetter and idCaster
		  // are stored as given, and a null idCaster surfaces only when a query is built.
		  if( targetGetter == null) { throw new ArgumentNullException("targetGetter"); }

      // The member name must be read from the expression before it is compiled, since the compiled
      // delegate no longer carries it; it becomes Name and the Path of each TargetEntityList.
      name = TypeInfo.GetMemberName<TSourceEntity, IList<TTargetEntity>>(targetGetter);
		  this.targetEntityName = targetEntityName;
		  // Compiling once here keeps GetTargets and GetTargetItems from compiling the expression
		  // on every call.
		  this.targetGetter = targetGetter.Compile();
		  // The list query matches target instances whose reference ID equals the source's ID, so
		  // one query-type serves every source instance.
		  targetListQueryType = new EntitySingleFieldQueryType<TTargetEntity, TID>(targetEntityName, referenceIdGetter);
      this.idCaster = idCaster;
	  }

    private readonly string name;
  	private readonly string targetEntityName;
		private readonly Func<TSourceEntity, IList<TTargetEntity>> targetGetter;
    private readonly EntitySingleFieldQueryType<TTargetEntity, TID> targetListQueryType;
    private readonly Func<long, TID> idCaster;

    /// <summary>
    /// The returned list pairs the in-memory items with a query that can fetch the same targets
    /// again from a data source.
    /// </summary>
    public ITargetEntityList GetTargets(IEntity source) {
      // A source of another entity type is rejected before any cast, so the casts below cannot
      // fail.
      if (!(source is TSourceEntity)) {
        throw InternalErrors.CreateWrongEntityTypeException<TSourceEntity>(MethodInfo.GetCurrentMethod(), source);
      }
      // The source's long ID is converted by idCaster into TID before it becomes the query
      // parameter; for the nullable variant 42 becomes (long?)42.
      return new TargetEntityList<TTargetEntity>(targetEntityName, name, new EntitySimpleQuery<TTargetEntity, TID>(targetListQueryType, idCaster.Invoke(((TSourceEntity) source).ID)), targetGetter((TSourceEntity) source));
    }

    public IEnumerable<IEntity> GetTargetItems(IEntity source) {
      if (!(source is TSourceEntity)) {
        throw InternalErrors.CreateWrongEntityTypeException<TSourceEntity>(MethodInfo.GetCurrentMethod(), source);
      }
      // Returns the list exactly as the source's property holds it, which may be null if that
      // property is unset.
      return targetGetter((TSourceEntity) source);
    }

    /// <summary>
    /// Builds the same query as GetTargets from a bare ID, so callers need no loaded source
    /// instance.
    /// </summary>
    public IEntitySimpleQuery GetTargetQuery(long sourceID) {
      return new EntitySimpleQuery<TTargetEntity, TID>(targetListQueryType, idCaster.Invoke(sourceID));
    }

    public string Name {
      get { return name; }
    }

    public string TargetEntityName {
      get { return targetEntityName; }
    }

    public IEntitySimpleQueryType TargetListQueryType {
      get { return targetListQueryType; }
    }

    /// <summary>
    /// Returns<br />
    /// [<see cref="Object.GetType"/>].Name Name=[<see cref="INavigationPropertyInfo.Name"/>] TargetEntityName=[<see cref="INavigationPropertyInfo.TargetEntityName"/>]
    /// </summary>
    public override String ToString() {
      // Formatting uses the invariant culture so the text does not change with the thread's
      // culture.
      return String.Format(CultureInfo.InvariantCulture, "{0} Name={1} TargetEntityName={2}", GetType().Name, name, targetEntityName);
    }
  }
}
