using System.Xml.Serialization;

namespace Syretec.Database.Config
{
  /// <summary>
  /// Eigenschaft eines Entities innerhaln von <see cref="EntityConfig.NavigationListProperties"/>, welche auf eine Liste aller Entitys mit <see cref="TargetEntityName"/> deretn <see cref="TargetEntityPropertyNameForeignKey">FK-Propertiy</see> diese Entity zeigt.
  /// </summary>
  public class NavigationListPropertyConfig
  {
    #region public members
    /// <summary>
    /// Name des Propertys
    /// </summary>
    [XmlAttribute("Name")]
    public string PropertyName { get; set; }


    /// <summary>
    /// Name der Zielentity
    /// </summary>
    [XmlAttribute("TargetEntity")]
    public string TargetEntityName { get; set; }

    /// <summary>
    /// Name des Properties auf der Zielentity
    /// </summary>
    [XmlAttribute("TargetEntityForeignKey")]
    public string TargetEntityPropertyNameForeignKey { get; set; }
    #endregion
  }
}
