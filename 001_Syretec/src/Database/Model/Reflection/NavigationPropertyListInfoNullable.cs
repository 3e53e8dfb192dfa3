using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Syretec.Database.Model.Reflection {
  /// <summary>
  /// Represents a reference between entity-types that are lists, where the reference property in the target type uses a nullable ID.
  /// </summary>
  /// <typeparam name="TSourceEntity">The type of the entity containing the reference property.</typeparam>
  /// <typeparam name="TTargetEntity">The type of the referenced entity.</typeparam>
  public class NavigationPropertyListInfoNullable<TSourceEntity, TTargetEntity> : NavigationPropertyListInfoBase<TSourceEntity, TTargetEntity, long?> where TSourceEntity : class, IEntity where TTargetEntity : class, IEntity {
    /// <summary>
    /// Constructs a new instance of <see cref="NavigationPropertyListInfoNullable{TSourceEntity,TTargetEntity}"/>.
    /// </summary>
    /// <param name="targetEntityName">The name of the referenced entity type.</param>
    /// <param name="targetGetter">The property value getter that returns the list of those referenced entity-instances that are referenced by the source-instance.</param>
    /// <param name="referenceIdGetter">The property value getter that returns the ID of the referenced type.</param>
    public NavigationPropertyListInfoNullable(string targetEntityName, Expression<Func<TSourceEntity, IList<TTargetEntity>>> targetGetter, Expression<Func<TTargetEntity, long?>> referenceIdGetter)
      : base(targetEntityName, targetGetter, referenceIdGetter, id => id) {
    }
  }
}
