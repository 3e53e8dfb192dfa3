/*
 * Defines a serializable per-tenant record for a file extension, with a boolean flag and a local
 * file path, plus the shared tenant, timestamp and RowVersion columns and a deleted-item link.
 * Every stored property is an independent auto-property. Nothing in the class ties
 * LocalAppFilePath to UseStandardApp or checks the form of Extension.
 */
using System;
using System.Globalization;

using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{

  [Serializable]
  [DataContract]
  public class DEL_FileType
       : IDEL_FileType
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
    #region FK_DEL_FileType_DeletedItem_DeletedItemID
    /// <summary>
    /// Non-nullable, so a new instance holds 0 here while DeletedItem stays null. The two setters
    /// are unrelated, so set both when attaching a deleted item.
    /// </summary>
    [DataMember]
    public long DeletedItemID { get; set; }

    [DataMember]
    public DeletedItem DeletedItem { get; set; }
    #endregion
    #endregion // IEntityDeleted

    #region IDEL_FileType
    [DataMember]
    public string Extension { get; set; }

    /// <summary>
    /// Defaults to false on a new instance, and that default is serialized just like a value set on
    /// purpose.
    /// </summary>
    [DataMember]
    public bool UseStandardApp { get; set; }

    [DataMember]
    public string LocalAppFilePath { get; set; }
    #endregion // IDEL_FileType

    #endregion // Interfaces

    #region CTor
    public DEL_FileType()
    { }
    #endregion // CTor

    #region Public Static Members
    public static readonly string ENTITY_NAME = "DEL_FileType";
    /// <summary>
    /// Parsed as 20081 when the type initializes, independent of the thread culture.
    /// </summary>
    public static readonly int ENTITY_NAME_ID = int.Parse("20081", CultureInfo.InvariantCulture);
    #endregion // Public Static Members
  }
}
