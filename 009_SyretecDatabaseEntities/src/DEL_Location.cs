/*
 * Defines a serializable address record, with the shared tenant, timestamp and RowVersion columns.
 * Its five string parts (country, city, postal code, street, house number) are stored as separate
 * DataMembers. Unlike most entities here, it has no deleted-item link. Postal code and house
 * number are strings, so leading zeros or letters keep their exact form.
 */
using System;
using System.Globalization;

using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{

  [Serializable]
  [DataContract]
  public class DEL_Location
       : IDEL_Location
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

    #region IDEL_Location
    [DataMember]
    public string Country { get; set; }

    [DataMember]
    public string City { get; set; }

    [DataMember]
    public string PostalCode { get; set; }

    [DataMember]
    public string Street { get; set; }

    /// <summary>
    /// Each address part is an auto-property with no default. Any part left unset is null on a new
    /// instance and is written as a nil element.
    /// </summary>
    [DataMember]
    public string HouseNumber { get; set; }
    #endregion // IDEL_Location

    #endregion // Interfaces

    #region CTor
    public DEL_Location()
    { }
    #endregion // CTor

    #region Public Static Members
    public static readonly string ENTITY_NAME = "DEL_Location";
    /// <summary>
    /// Resolves to 20021 when the type initializes, under InvariantCulture.
    /// </summary>
    public static readonly int ENTITY_NAME_ID = int.Parse("20021", CultureInfo.InvariantCulture);
    #endregion // Public Static Members
  }
}
