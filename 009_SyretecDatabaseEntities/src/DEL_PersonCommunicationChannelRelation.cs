/*
 * Defines a serializable entity holding only the shared key, tenant link, create and modify times,
 * RowVersion and the deleted-item link. It declares no members beyond these, so a new instance is
 * all defaults: IDs 0, dates DateTime.MinValue and references null.
 */
using System;
using System.Globalization;

using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{

  [Serializable]
  [DataContract]
  public class DEL_PersonCommunicationChannelRelation
       : IDEL_PersonCommunicationChannelRelation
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
    #region FK_DEL_PersonCommunicationChannelRelation_DeletedItem_DeletedItemID
    [DataMember]
    public long DeletedItemID { get; set; }

    /// <summary>
    /// Set together with DeletedItemID, because neither setter updates the other.
    /// </summary>
    [DataMember]
    public DeletedItem DeletedItem { get; set; }
    #endregion
    #endregion // IEntityDeleted
    #endregion // Interfaces

    #region CTor
    public DEL_PersonCommunicationChannelRelation()
    { }
    #endregion // CTor

    #region Public Static Members
    public static readonly string ENTITY_NAME = "DEL_PersonCommunicationChannelRelation";
    /// <summary>
    /// Gives 20211. As a static readonly field, it is shared by all instances and never serialized.
    /// </summary>
    public static readonly int ENTITY_NAME_ID = int.Parse("20211", CultureInfo.InvariantCulture);
    #endregion // Public Static Members
  }
}
