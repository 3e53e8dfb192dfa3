/*
 * Defines a serializable child row of DEL_Organization that ties the organization to a location,
 * with the shared tenant, timestamp and RowVersion columns. The owner is held by a required
 * OrganizationID plus an Organization object. The location side has a nullable DelLocationID with
 * its DelLocation object, plus the nullable numbers LocationID and LocationRelationID.
 * DEL_Organization.Locations holds these rows, so Organization points back to the list's owner.
 */
using System;
using System.Globalization;

using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{

  [Serializable]
  [DataContract]
  public class DEL_Organization_Location
       : IDEL_Organization_Location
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

    #region IDEL_Organization_Location
    #region FK_DEL_Organization_Location_DEL_Organization_OrganizationID
    [DataMember]
    public long OrganizationID { get; set; }

    /// <summary>
    /// Setting this does not change OrganizationID, and adding the row to an organization's
    /// Locations list sets neither value.
    /// </summary>
    [DataMember]
    public DEL_Organization Organization { get; set; }
    #endregion

    [DataMember]
    public long? DelLocationID { get; set; }

    /// <summary>
    /// A whole DEL_Location nested in the serialized row when set. It stays null on a new instance,
    /// regardless of DelLocationID.
    /// </summary>
    [DataMember]
    public DEL_Location DelLocation { get; set; }

    [DataMember]
    public long? LocationID { get; set; }

    /// <summary>
    /// Like LocationID, it is a nullable number only, so null means nothing is recorded rather than
    /// a key of 0.
    /// </summary>
    [DataMember]
    public long? LocationRelationID { get; set; }
    #endregion // IDEL_Organization_Location

    #endregion // Interfaces

    #region CTor
    public DEL_Organization_Location()
    { }
    #endregion // CTor

    #region Public Static Members
    public static readonly string ENTITY_NAME = "DEL_Organization_Location";
    /// <summary>
    /// Parsed to 20141 at type initialization.
    /// </summary>
    public static readonly int ENTITY_NAME_ID = int.Parse("20141", CultureInfo.InvariantCulture);
    #endregion // Public Static Members
  }
}
