using System.Xml.Serialization;

namespace Syretec.Database.Config
{
  /// <summary>
  /// Eigenschaft eines Entities innerhaln von <see cref="EntityConfig.NavigationProperties"/>; dieses Property bezeichnet, dass das zugrundeliegende Entity eindeutig (s. <see cref="PropertyNameForeignKey"/>) auf ein Ziel-Entity (s. <see cref="TargetEntityName"/>) zeigt.
  /// </summary>
  public class NavigationPropertyConfig
  {
    #region public members
    /// <summary>
    /// Name des Propertys (auf der lokalen Entity)
    /// </summary>
    [XmlAttribute("Name")]
    public string PropertyNameNavigation { get; set; }
    /// <summary>
    /// Name des FK-Propertys (auf der lokalen Entity)
    /// </summary>
    [XmlAttribute("NameForeignKey")]
    public string PropertyNameForeignKey { get; set; }


    /// <summary>
    /// Name der FK-Entity.
    /// </summary>
    [XmlAttribute("TargetEntity")]
    public string TargetEntityName { get; set; }


    /// <summary>
    /// Bezeichnet, ob das <see cref="PropertyNameForeignKey">FK-Property</see> gesetzt sein muss.
    /// </summary>
    [XmlAttribute("IsRequired")]
    public bool IsRequired { get; set; }
    #endregion
  }
}
