using System;
using System.Globalization;
using System.Linq.Expressions;
using System.Reflection;
using Syretec.General.Info;
using TypeInfo = Syretec.General.Info.TypeInfo;

namespace Syretec.Database.Model.Reflection {
  /// <summary>
  /// Provides information about a reference between entity-types that are not lists.
  /// </summary>
  /// <typeparam name="TSourceEntity">The type of the entity containing the reference property.</typeparam>
  /// <typeparam name="TTargetEntity">The type of the referenced entity.</typeparam>
  public class NavigationPropertySingleInfo<TSourceEntity, TTargetEntity> : INavigationPropertySingleInfo where TSourceEntity : class, IEntity where TTargetEntity : class, IEntity {
    /// <summary>
    /// Constructs a new instance of <see cref="NavigationPropertySingleInfo{TSourceEntity, TTargetEntity}"/>.
    /// </summary>
    /// <param name="targetEntityName">The name of the referenced entity type.</param>
    /// <param name="targetGetter">The property value getter that returns the referenced entity-instance.</param>
    public NavigationPropertySingleInfo(string targetEntityName, Expression<Func<TSourceEntity, TTargetEntity>> targetGetter) {
      // Only targetGetter is checked; a null targetEntityName is stored and reported as it is.
      if (targetGetter == null) { throw new ArgumentNullException("targetGetter"); }

      // The name is taken from the expression, so targetGetter must be a plain member access such
      // as e => e.Parent.
      name = TypeInfo.GetMemberName<TSourceEntity, TTargetEntity>(targetGetter);
      this.targetEntityName = targetEntityName;
      // Compiling once avoids the cost of compiling on each GetTarget call.
      this.targetGetter = targetGetter.Compile();
    }

    private readonly string name;
    private readonly string targetEntityName;
    private readonly Func<TSourceEntity, TTargetEntity> targetGetter;

    /// <summary>
    /// Reads the reference from the instance in memory; no query is built, unlike the list variant.
    /// </summary>
    public IEntity GetTarget(IEntity source) {
      // An instance of any other entity type is refused before the cast below.
      if (!(source is TSourceEntity)) {
        throw InternalErrors.CreateWrongEntityTypeException<TSourceEntity>(MethodInfo.GetCurrentMethod(), source);
      }
      // The result is null whenever the source's reference property is unset.
      return targetGetter((TSourceEntity) source);
    }

    public string Name {
      get { return name; }
    }

    public string TargetEntityName {
      get { return targetEntityName; }
    }

    /// <summary>
    /// Returns<br />
    /// [<see cref="Object.GetType"/>].Name Name=[<see cref="INavigationPropertyInfo.Name"/>] TargetEntityName=[<see cref="INavigationPropertyInfo.TargetEntityName"/>]
    /// </summary>
    public override String ToString() {
      // Invariant culture keeps the output stable across thread cultures.
      return String.Format(CultureInfo.InvariantCulture, "{0} Name={1} TargetEntityName={2}", GetType().Name, name, targetEntityName);
    }
  }
}
