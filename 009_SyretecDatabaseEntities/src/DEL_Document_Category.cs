/*
 * Defines a serializable record that links one document to a category, next to the tenant,
 * create/modify and RowVersion columns that the other entities share. The document side has both
 * the number DocumentID and a loadable Document object. The category side is only the number
 * CategoryID. Every instance property except EntityName carries DataMember, so
 * DataContractSerializer writes all stored values.
 */
using System;
using System.Globalization;

using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{

  [Serializable]
  [DataContract]
  public class DEL_Document_Category
       : IDEL_Document_Category
  {
    #region Interfaces

    #region IEntity
    public string EntityName
    {
      get
      {
        // Returns the static name instead of a field, so it takes no storage and is the same for
        // every instance. With no DataMember it is never serialized.
        return ENTITY_NAME;
      }
    }

    #region IEntityPrimaryKey
    [DataMember]
    public long ID { get; set; }
    #endregion // IEntityPrimaryKey

    #region IEntityWithTenantLink
    [DataMember]
    public long TenantID { get; set; }

    [DataMember]
    public Tenant Tenant { get; set; }
    #endregion

    #region IEntityCreateModify
    [DataMember]
    public DateTime DateCreate { get; set; }

    [DataMember]
    public DateTime DateModify { get; set; }
    #endregion // IEntityCreateModify

    #region IEntityVersioning
    [DataMember]
    public long RowVersion { get; set; }
    #endregion // IEntityVersioning
    #endregion // IEntity

    #region IDEL_Document_Category
    #region FK_DEL_Document_Category_DEL_Document_DocumentID
    [DataMember]
    public long DocumentID { get; set; }

    /// <summary>
    /// DocumentID and Document are separate auto-properties and neither setter updates the other,
    /// so code that loads or swaps the document must set both to match.
    /// </summary>
    [DataMember]
    public DEL_Document Document { get; set; }
    #endregion

    /// <summary>
    /// This property is a DataMember, so DataContractSerializer writes it with the other members.
    /// The Serializable path still carries its backing field.
    /// </summary>
    [DataMember]
    public long CategoryID { get; set; }
    #endregion // IDEL_Document_Category

    #endregion // Interfaces

    #region CTor
    public DEL_Document_Category()
    { }
    #endregion // CTor

    #region Public Static Members
    public static readonly string ENTITY_NAME = "DEL_Document_Category";
    /// <summary>
    /// Parsed once when the type initializes, giving 20361. InvariantCulture makes the parse
    /// independent of the current thread culture.
    /// </summary>
    public static readonly int ENTITY_NAME_ID = int.Parse("20361", CultureInfo.InvariantCulture);
    #endregion // Public Static Members
  }
}
