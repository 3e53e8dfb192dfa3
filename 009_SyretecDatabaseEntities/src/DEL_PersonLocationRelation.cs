/*
 * Defines a serializable entity that carries only the common members: primary key, tenant link,
 * create and modify times, RowVersion and the deleted-item link. It has no fields of its own, so a
 * caller can read or change nothing beyond these shared values.
 */
using System;
using System.Globalization;

using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{

  [Serializable]
  [DataContract]
  public class DEL_PersonLocationRelation
       : IDEL_PersonLocationRelation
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
    #region FK_DEL_PersonLocationRelation_DeletedItem_DeletedItemID
    /// <summary>
    /// Non-nullable, so an instance that was never linked still reports 0 here.
    /// </summary>
    [DataMember]
    public long DeletedItemID { get; set; }

    [DataMember]
    public DeletedItem DeletedItem { get; set; }
    #endregion
    #endregion // IEntityDeleted
    #endregion // Interfaces

    #region CTor
    public DEL_PersonLocationRelation()
    { }
    #endregion // CTor

    #region Public Static Members
    public static readonly string ENTITY_NAME = "DEL_PersonLocationRelation";
    /// <summary>
    /// Parsed once to 20231. Using InvariantCulture keeps the result the same on every machine
    /// locale.
    /// </summary>
    public static readonly int ENTITY_NAME_ID = int.Parse("20231", CultureInfo.InvariantCulture);
    #endregion // Public Static Members
  }
}
