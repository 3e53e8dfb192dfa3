using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Syretec.Database.Config
{
  /// <summary>
  /// Beschreibt eine Entity innerhalb von <see cref="DatabaseInfo.Entities">alle Entities</see> der gesamten Datenbank.
  /// </summary>
  public class EntityInfo
  {
    /// <summary>
    /// Navigation and list properties are still null here; they are filled only in the second pass
    /// through SetNavigationProperties.
    /// </summary>
    internal EntityInfo(EntityConfig config, params Assembly[] assemblies)
    {
      if (config == null) throw new ArgumentNullException(nameof(config));
      this.Name = config.EntityName;
      this.DbSetName = config.DbSetName;
      // Duplicate scalar property names make ToDictionary throw ArgumentException.
      this.ScalarProperties = config.ScalarPropeties.Select(c => new ScalarPropertyInfo(c, assemblies)).ToDictionary(k => k.Name);
    }

    /// <summary>
    /// Needs the complete entity dictionary, because targets are looked up by name.
    /// </summary>
    internal void SetNavigationProperties(IReadOnlyDictionary<string, EntityInfo> entities, EntityConfig entityConfig)
    {
      this.NavigationProperties = entityConfig.NavigationProperties.Select(c => new NavigationPropertyInfo(entities, c)).ToDictionary(c => c.Name);
      this.ListProperties = entityConfig.NavigationListProperties.Select(c => new ListPropertyInfo(entities, c)).ToDictionary(c => c.Name);
    }

    /// <summary>
    /// Name der Entity ohne Namespace.
    /// </summary>
    public string Name { get; }

    /// <summary>
    /// Name des Properties auf der DB-Context-Klasse, wo iterierbar darauf zugegriffen werden kann.
    /// </summary>
    public string DbSetName { get; }

    /// <summary>
    /// Liste aller einfachen Properties.
    /// </summary>
    public IReadOnlyDictionary<string, ScalarPropertyInfo> ScalarProperties { get; }

    /// <summary>
    /// Liste aller Navigation-Properties.
    /// </summary>
    public IReadOnlyDictionary<string, NavigationPropertyInfo> NavigationProperties { get; private set; }

    /// <summary>
    /// Liste aller Navigation-Listen-Properties.
    /// </summary>
    public IReadOnlyDictionary<string, ListPropertyInfo> ListProperties { get; private set; }
  }
}
