/*
 * Defines a serializable entity limited to the shared entity members: ID, tenant link, create and
 * modify times, RowVersion and the deleted-item link. With nothing else declared, its constructor
 * leaves every value at its default until a caller fills it in.
 */
using System;
using System.Globalization;

using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{

  [Serializable]
  [DataContract]
  public class DEL_PersonOrganizationRelation
       : IDEL_PersonOrganizationRelation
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
    #region FK_DEL_PersonOrganizationRelation_DeletedItem_DeletedItemID
    [DataMember]
    public long DeletedItemID { get; set; }

    /// <summary>
    /// Holds the loaded deleted item. It is written nested when set and as nil when null, and is
    /// independent of DeletedItemID.
    /// </summary>
    [DataMember]
    public DeletedItem DeletedItem { get; set; }
    #endregion
    #endregion // IEntityDeleted
    #endregion // Interfaces

    #region CTor
    public DEL_PersonOrganizationRelation()
    { }
    #endregion // CTor

    #region Public Static Members
    public static readonly string ENTITY_NAME = "DEL_PersonOrganizationRelation";
    /// <summary>
    /// Evaluates to 20251. It is static and not const, so other assemblies read it at run time.
    /// </summary>
    public static readonly int ENTITY_NAME_ID = int.Parse("20251", CultureInfo.InvariantCulture);
    #endregion // Public Static Members
  }
}
