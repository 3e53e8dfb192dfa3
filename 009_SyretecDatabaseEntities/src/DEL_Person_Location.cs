/*
 * Defines a serializable child row of DEL_Person that ties the person to a location, with the
 * shared tenant, timestamp and RowVersion columns. The owner is referenced by PersonID and a
 * Person object. The location side has a nullable DelLocationID with its DelLocation object, plus
 * the nullable numbers LocationID and LocationRelationID. DEL_Person.Locations holds these rows,
 * so Person points back to the list's owner.
 */
using System;
using System.Globalization;

using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{

  [Serializable]
  [DataContract]
  public class DEL_Person_Location
       : IDEL_Person_Location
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

    #region IDEL_Person_Location
    #region FK_DEL_Person_Location_DEL_Person_PersonID
    [DataMember]
    public long PersonID { get; set; }

    /// <summary>
    /// Independent of PersonID. Adding this row to a person's Locations list sets neither value, so
    /// fill both.
    /// </summary>
    [DataMember]
    public DEL_Person Person { get; set; }
    #endregion

    [DataMember]
    public long? DelLocationID { get; set; }

    /// <summary>
    /// Null on a new instance. When set, it is serialized nested inside the row, whatever
    /// DelLocationID holds.
    /// </summary>
    [DataMember]
    public DEL_Location DelLocation { get; set; }

    [DataMember]
    public long? LocationID { get; set; }

    /// <summary>
    /// Nullable: null means no relation is recorded, kept apart from a real key of 0.
    /// </summary>
    [DataMember]
    public long? LocationRelationID { get; set; }
    #endregion // IDEL_Person_Location

    #endregion // Interfaces

    #region CTor
    public DEL_Person_Location()
    { }
    #endregion // CTor

    #region Public Static Members
    public static readonly string ENTITY_NAME = "DEL_Person_Location";
    /// <summary>
    /// Yields 20241 under InvariantCulture.
    /// </summary>
    public static readonly int ENTITY_NAME_ID = int.Parse("20241", CultureInfo.InvariantCulture);
    #endregion // Public Static Members
  }
}
