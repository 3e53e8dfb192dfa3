/*
 * Defines a serializable link row from a document to an organization, carrying the shared tenant,
 * timestamp and RowVersion columns. DocumentID pairs with a loadable Document object.
 * OrganizationID is a bare number with no navigation property, and OrganizationRelationID is an
 * optional extra reference.
 */
using System;
using System.Globalization;

using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{

  [Serializable]
  [DataContract]
  public class DEL_Document_Organization
       : IDEL_Document_Organization
  {
    #region Interfaces

    #region IEntity
    public string EntityName
    {
      get
      {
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

    #region IDEL_Document_Organization
    #region FK_DEL_Document_Organization_DEL_Document_DocumentID
    [DataMember]
    public long DocumentID { get; set; }

    /// <summary>
    /// Holds a whole DEL_Document. DataContractSerializer writes it nested inside this record when
    /// it is set, and as a nil element when it is null.
    /// </summary>
    [DataMember]
    public DEL_Document Document { get; set; }
    #endregion

    #region FK_DEL_Document_Organization_DEL_Organization_OrganizationID
    [DataMember]
    public long OrganizationID { get; set; }
    #endregion

    /// <summary>
    /// Nullable, unlike the other IDs: null means no relation is recorded, which a caller can tell
    /// apart from a key of 0.
    /// </summary>
    [DataMember]
    public long? OrganizationRelationID { get; set; }
    #endregion // IDEL_Document_Organization

    #endregion // Interfaces

    #region CTor
    public DEL_Document_Organization()
    { }
    #endregion // CTor

    #region Public Static Members
    public static readonly string ENTITY_NAME = "DEL_Document_Organization";
    /// <summary>
    /// Evaluated by the static initializer. A malformed literal would throw
    /// TypeInitializationException on first use of the class, so keep it a plain decimal integer.
    /// </summary>
    public static readonly int ENTITY_NAME_ID = int.Parse("20341", CultureInfo.InvariantCulture);
    #endregion // Public Static Members
  }
}
