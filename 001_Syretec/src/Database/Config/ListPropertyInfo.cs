using System;
using System.Collections.Generic;

namespace Syretec.Database.Config
{
  /// <summary>
  /// Beschreibung einer Eigenschaft, welche auf eine Liste von Entities zeigt.
  /// </summary>
  public class ListPropertyInfo
  {
    internal ListPropertyInfo(IReadOnlyDictionary<string, EntityInfo> entities, NavigationListPropertyConfig config)
    {
      if (entities == null) throw new ArgumentNullException(nameof(entities));
      if (config == null) throw new ArgumentNullException(nameof(config));
      this.Name = config.PropertyName;
      // An unknown target entity name throws KeyNotFoundException.
      this.TargetEntity = entities[config.TargetEntityName];
      this.TargetEntityForeignKey = config.TargetEntityPropertyNameForeignKey;
    }

    /// <summary>
    /// Name des Properties.
    /// </summary>
    public string Name { get; }

    /// <summary>
    /// Entity, auf die diese List-Navigation-Property zeigt.
    /// </summary>
    public EntityInfo TargetEntity { get; }
    /// <summary>
    /// Name des Properties in <see cref="TargetEntity"/>, welches auf diese Entity zeigt.
    /// </summary>
    public string TargetEntityForeignKey { get; }
  }
}
