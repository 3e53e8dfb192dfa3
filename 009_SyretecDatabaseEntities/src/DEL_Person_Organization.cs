/*
 * Defines a serializable child row of DEL_Person that links the person to an organization, with
 * the shared tenant, timestamp and RowVersion columns. The person side has both PersonID and a
 * Person object. The organization side is only the number OrganizationID, plus an optional
 * OrganizationRelationID. Rows in DEL_Person.Organizations are of this type, so Person points back
 * to the list's owner.
 */
using System;
using System.Globalization;

using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{

  [Serializable]
  [DataContract]
  public class DEL_Person_Organization
       : IDEL_Person_Organization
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

    #region IDEL_Person_Organization
    #region FK_DEL_Person_Organization_DEL_Person_PersonID
    [DataMember]
    public long PersonID { get; set; }

    /// <summary>
    /// Setting it leaves PersonID unchanged. If the person's Organizations list also holds this
    /// row, the graph loops back to the same person.
    /// </summary>
    [DataMember]
    public DEL_Person Person { get; set; }
    #endregion

    #region FK_DEL_Person_Organization_DEL_Organization_OrganizationID
    /// <summary>
    /// A required number with no navigation property, 0 on a new instance. The organization record
    /// is never carried with this row.
    /// </summary>
    [DataMember]
    public long OrganizationID { get; set; }
    #endregion

    /// <summary>
    /// Null means no relation is recorded, which stays distinct from 0.
    /// </summary>
    [DataMember]
    public long? OrganizationRelationID { get; set; }
    #endregion // IDEL_Person_Organization

    #endregion // Interfaces

    #region CTor
    public DEL_Person_Organization()
    { }
    #endregion // CTor

    #region Public Static Members
    public static readonly string ENTITY_NAME = "DEL_Person_Organization";
    /// <summary>
    /// Parsed once to 20261 when the type initializes.
    /// </summary>
    public static readonly int ENTITY_NAME_ID = int.Parse("20261", CultureInfo.InvariantCulture);
    #endregion // Public Static Members
  }
}
