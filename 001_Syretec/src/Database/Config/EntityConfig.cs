using System.Collections.Generic;
using System.Xml.Serialization;

namespace Syretec.Database.Config
{
  /// <summary>
  /// Beschreibt eine Entity innerhalb von <see cref="DatabaseConfig.Entities">alle Entities</see> der gesamten Datenbank.
  /// </summary>
  public class EntityConfig
  {
    #region public members
    /// <summary>
    /// Name der Entity.
    /// </summary>
    [XmlAttribute("Name")]
    public string EntityName { get; set; }

    /// <summary>
    /// Name des Properties auf der DB-Context-Klasse, wo iterierbar darauf zugegriffen werden kann.
    /// </summary>
    [XmlAttribute("DbSet")]
    public string DbSetName { get; set; }

    /// <summary>
    /// Alle einfachen Properties.
    /// </summary>
    [XmlArray("ScalarProperties"), XmlArrayItem("ScalarProperty")]
    public List<ScalarPropertyConfig> ScalarPropeties { get; } = new List<ScalarPropertyConfig>();

    /// <summary>
    /// Eigenschaften, welche direkte Bezüge auf ein Entity darstellen und mit einem einzelnen Gegenstück auf der Ziel-Entity abgebildet sind.
    /// </summary>
    [XmlArray("NavigationProperties"), XmlArrayItem("NavigationProperty")]
    public List<NavigationPropertyConfig> NavigationProperties { get; } = new List<NavigationPropertyConfig>();

    /// <summary>
    /// Eigenschaften, welche auf eine Liste von Entities der Typs <see cref="NavigationListPropertyConfig.TargetEntityName"/> zeigen.
    /// </summary>
    [XmlArray("NavigationListProperties"), XmlArrayItem("NavigationListProperty")]
    public List<NavigationListPropertyConfig> NavigationListProperties { get; } = new List<NavigationListPropertyConfig>();
    #endregion
  }
}
