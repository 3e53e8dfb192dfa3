/*
 * Defines a serializable entity that carries only the shared columns: key, tenant link, create and
 * modify times, RowVersion and the deleted-item link. It adds no fields, so everything a caller
 * can set or read on it is one of these common members.
 */
using System;
using System.Globalization;

using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{

  [Serializable]
  [DataContract]
  public class DEL_OrganizationLocationRelation
       : IDEL_OrganizationLocationRelation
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
    #region FK_DEL_OrganizationLocationRelation_DeletedItem_DeletedItemID
    [DataMember]
    public long DeletedItemID { get; set; }

    /// <summary>
    /// Null on a new instance even though DeletedItemID is 0. Nothing here derives one from the
    /// other, so keep them in step by hand.
    /// </summary>
    [DataMember]
    public DeletedItem DeletedItem { get; set; }
    #endregion
    #endregion // IEntityDeleted
    #endregion // Interfaces

    #region CTor
    public DEL_OrganizationLocationRelation()
    { }
    #endregion // CTor

    #region Public Static Members
    public static readonly string ENTITY_NAME = "DEL_OrganizationLocationRelation";
    /// <summary>
    /// Parsed to 20131 once, when the type initializes. Being static, it is not written by either
    /// serializer.
    /// </summary>
    public static readonly int ENTITY_NAME_ID = int.Parse("20131", CultureInfo.InvariantCulture);
    #endregion // Public Static Members
  }
}
