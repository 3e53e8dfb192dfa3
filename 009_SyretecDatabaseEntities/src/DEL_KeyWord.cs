/*
 * Defines a serializable keyword entity that stores only the shared columns: key, tenant link,
 * create and modify times, RowVersion and the deleted-item link. It has no text or other payload
 * of its own. Anything that identifies a keyword beyond its ID is therefore held outside this
 * class.
 */
using System;
using System.Globalization;

using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{

  [Serializable]
  [DataContract]
  public class DEL_KeyWord
       : IDEL_KeyWord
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
    #region FK_DEL_KeyWord_DeletedItem_DeletedItemID
    /// <summary>
    /// DeletedItemID and DeletedItem are two auto-properties whose setters are not linked. Set both
    /// when attaching a deleted item, or the number and the object can disagree.
    /// </summary>
    [DataMember]
    public long DeletedItemID { get; set; }

    [DataMember]
    public DeletedItem DeletedItem { get; set; }
    #endregion
    #endregion // IEntityDeleted
    #endregion // Interfaces

    #region CTor
    public DEL_KeyWord()
    { }
    #endregion // CTor

    #region Public Static Members
    public static readonly string ENTITY_NAME = "DEL_KeyWord";
    /// <summary>
    /// Gives 20071. Because the field is readonly but not const, changing it means rebuilding only
    /// this assembly.
    /// </summary>
    public static readonly int ENTITY_NAME_ID = int.Parse("20071", CultureInfo.InvariantCulture);
    #endregion // Public Static Members
  }
}
