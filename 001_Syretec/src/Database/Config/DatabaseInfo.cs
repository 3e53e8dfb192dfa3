using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Syretec.Database.Config
{
  /// <summary>
  /// Beschreibt die gesamte Datenbank.
  /// </summary>
  public class DatabaseInfo
  {
    /// <summary>
    /// Leere Datenbank-Info-Instanz.
    /// </summary>
    public static readonly DatabaseInfo EMPTY = new DatabaseInfo();


    private DatabaseInfo()
    {
      this.Entities = new Dictionary<string, EntityInfo>();
    }

    /// <summary>
    /// Standard-Konstructor.
    /// </summary>
    /// <param name="config">Datenbank-Konfiguration aus welcher die Datenbank-Info erstellt werden soll.</param>
    /// <param name="assemblies">Assemblies, durch welche versucht wird, Entity- und Propertynamen zu übersetzen.</param>
    public DatabaseInfo(DatabaseConfig config, params Assembly[] assemblies)
    {
      if (config == null) throw new ArgumentNullException(nameof(config));

      // Two passes: every entity must exist in the dictionary before any navigation property can
      // look up its target. Duplicate entity names make ToDictionary throw.
      this.Entities = config.Entities.Select(c => new EntityInfo(c, assemblies)).ToDictionary(c => c.Name);
      foreach(var entity_config in config.Entities)
      {
        this.Entities[entity_config.EntityName].SetNavigationProperties(this.Entities, entity_config);
      }
    }


    /// <summary>
    /// Alle Entity-Tables der Datenbank.
    /// </summary>
    public IReadOnlyDictionary<string, EntityInfo> Entities { get; }
  }
}
