using System;
using System.Collections.Generic;

namespace Syretec.Database.Config
{
  /// <summary>
  /// Beschreibt eine Navigation-Property eines Entities innerhalb von <see cref="DatabaseInfo.Entities">alle Entities</see> der gesamten Datenbank.
  /// </summary>
  public class NavigationPropertyInfo
  {
    internal NavigationPropertyInfo(IReadOnlyDictionary<string, EntityInfo> entities, NavigationPropertyConfig config)
    {
      if (entities == null) throw new ArgumentNullException(nameof(entities));
      if (config == null) throw new ArgumentNullException(nameof(config));
      this.Name = config.PropertyNameNavigation;
      this.ForeignKey = config.PropertyNameForeignKey;
      // An unknown target entity name throws KeyNotFoundException, so every target must be one of
      // the configured entities.
      this.TargetEntity = entities[config.TargetEntityName];
      this.IsRequired = config.IsRequired;
    }

    /// <summary>
    /// Name des Properties.
    /// </summary>
    public string Name { get; }
    /// <summary>
    /// Name des Properties, in welchem der Fremdschlüssel der <see cref="TargetEntity"/> steht.
    /// </summary>
    public string ForeignKey { get; }

    /// <summary>
    /// Entity, auf die diese Navigation-Property zeigt.
    /// </summary>
    public EntityInfo TargetEntity { get; }

    /// <summary>
    /// Bezeichnet, ob der <see cref="ForeignKey"/> gesetzt sein muss.
    /// </summary>
    public bool IsRequired { get; }
  }
}
