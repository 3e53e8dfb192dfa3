/*
 * Defines a serializable organization record holding a full name and two child lists,
 * communication channels and locations. These sit alongside the shared tenant, timestamp,
 * RowVersion and deleted-item columns. Each child row points back through its own Organization
 * property, so a loaded graph can loop from organization to child and back to the same
 * organization. Neither list has an initializer, so callers must create them before adding rows.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{

  [Serializable]
  [DataContract]
  public class DEL_Organization
       : IDEL_Organization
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

    #region IEntityDeleted
    #region FK_DEL_Organization_DeletedItem_DeletedItemID
    [DataMember]
    public long DeletedItemID { get; set; }

    [DataMember]
    public DeletedItem DeletedItem { get; set; }
    #endregion
    #endregion // IEntityDeleted

    #region IDEL_Organization
    #region FK_DEL_Organization_DEL_CommunicationChannel_OrganizationID
    /// <summary>
    /// Null on a new instance, not empty, since neither the constructor nor the property creates a
    /// list. Calling Add before assigning a List throws NullReferenceException.
    /// </summary>
    [DataMember]
    public List<DEL_Organization_CommunicationChannel> CommunicationChannels { get; set; }
    #endregion

    #region FK_DEL_Organization_DEL_Location_OrganizationID
    /// <summary>
    /// Like CommunicationChannels, it is null until assigned. Each DEL_Organization_Location in it
    /// carries its own OrganizationID, which nothing here keeps equal to this ID.
    /// </summary>
    [DataMember]
    public List<DEL_Organization_Location> Locations { get; set; }
    #endregion

    /// <summary>
    /// Full name of the organization.
    /// </summary>
    [DataMember]
    public string FullName { get; set; }
    #endregion // IDEL_Organization

    #endregion // Interfaces

    #region CTor
    public DEL_Organization()
    { }
    #endregion // CTor

    #region Public Static Members
    public static readonly string ENTITY_NAME = "DEL_Organization";
    /// <summary>
    /// Evaluates to 20101 after parsing with InvariantCulture. It is read through the static field
    /// and never serialized with instances.
    /// </summary>
    public static readonly int ENTITY_NAME_ID = int.Parse("20101", CultureInfo.InvariantCulture);
    #endregion // Public Static Members
  }
}
