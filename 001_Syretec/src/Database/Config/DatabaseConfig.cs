using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Syretec.Database.Config
{
  /// <summary>
  /// Codiert die gesamte Datenbank-Struktur. Zur Auswertung dieser Klasse verwenden Sie bitte <see cref="DatabaseInfo"/>.
  /// </summary>
  [XmlRoot("Database", Namespace = "http://www.syretec.de")]
  public class DatabaseConfig
  {
    /// <summary>
    /// Schreibt diese Config als XML-Datei in das Dateisystem.
    /// </summary>
    /// <param name="filePath">pfad der Konfigurationsdateit, welche geschrieben werden soll.</param>
    public void Save(string filePath)
    {
      // XmlSerializer needs the public setters of the element types; Entities has no setter, so it
      // is filled into the existing list during deserialisation.
      var serializer = new XmlSerializer(typeof(DatabaseConfig));

      var settings = new XmlWriterSettings()
      {
        Encoding = System.Text.Encoding.UTF8,
        Indent = true
      };

      // Disposing the writer flushes it and closes the file.
      using (XmlWriter writer = XmlWriter.Create(filePath, settings))
      {
        serializer.Serialize(writer, this);
      }
    }

    /// <summary>
    /// Lädt und konvertiert eine Konfigurationsdatei.
    /// </summary>
    /// <param name="filePath">Pfad zur Konfigurationsdatei.</param>
    /// <returns>Konfigurationsdatei.</returns>
    public static DatabaseConfig Load(string filePath)
    {
      var deserializer = new XmlSerializer(typeof(DatabaseConfig));

      using (XmlReader reader = XmlReader.Create(filePath))
      {
        return (DatabaseConfig)deserializer.Deserialize(reader);
      }
    }

    /// <summary>
    /// Lädt und konvertiert eine Konfigurationsdatei.
    /// </summary>
    /// <param name="s">Konfigurationsdatei.</param>
    /// <returns>Konfigurationsdatei.</returns>
    public static DatabaseConfig Load(Stream s)
    {
      var deserializer = new XmlSerializer(typeof(DatabaseConfig));

      // Disposing the reader is not expected to close the caller's stream, because
      // XmlReaderSettings.CloseInput is false by default.
      using (XmlReader reader = XmlReader.Create(s))
      {
        return (DatabaseConfig)deserializer.Deserialize(reader);
      }
    }


    /// <summary>
    /// Alle <see cref="EntityConfig">Entitys</see>, welche die Datenbank-Konfiguration beinhaltet.
    /// </summary>
    [XmlArray("Entities"), XmlArrayItem("Entity")]
    public List<EntityConfig> Entities { get; } = new List<EntityConfig>();
  }
}
