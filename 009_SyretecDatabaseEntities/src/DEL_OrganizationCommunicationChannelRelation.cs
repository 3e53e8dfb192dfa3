/*
 * Defines a serializable entity with no columns of its own. It holds the shared key, tenant link,
 * create and modify times, RowVersion and the deleted-item link, and nothing more. Its identity
 * rests wholly on ID, which stays 0 on a new instance until a caller assigns it.
 */
using System;
using System.Globalization;

using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{

  [Serializable]
  [DataContract]
  public class DEL_OrganizationCommunicationChannelRelation
       : IDEL_OrganizationCommunicationChannelRelation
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
    #region FK_DEL_OrganizationCommunicationChannelRelation_DeletedItem_DeletedItemID
    /// <summary>
    /// Paired with DeletedItem below. Both are plain auto-properties, so setting one leaves the
    /// other as it was.
    /// </summary>
    [DataMember]
    public long DeletedItemID { get; set; }

    [DataMember]
    public DeletedItem DeletedItem { get; set; }
    #endregion
    #endregion // IEntityDeleted
    #endregion // Interfaces

    #region CTor
    public DEL_OrganizationCommunicationChannelRelation()
    { }
    #endregion // CTor

    #region Public Static Members
    public static readonly string ENTITY_NAME = "DEL_OrganizationCommunicationChannelRelation";
    /// <summary>
    /// Evaluates to 20111. Each entity class here has its own value, and no other class repeats
    /// this one.
    /// </summary>
    public static readonly int ENTITY_NAME_ID = int.Parse("20111", CultureInfo.InvariantCulture);
    #endregion // Public Static Members
  }
}
