/*
 * Defines a serializable link row from a document to a keyword, with the shared tenant,
 * create/modify and RowVersion columns. The document end has both an ID and a navigation property.
 * The keyword end is only the number KeyWordID, so the keyword record itself is never carried on
 * this object.
 */
using System;
using System.Globalization;

using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{

  [Serializable]
  [DataContract]
  public class DEL_Document_KeyWord
       : IDEL_Document_KeyWord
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

    #region IDEL_Document_KeyWord
    #region FK_DEL_Document_KeyWord_DEL_Document_DocumentID
    [DataMember]
    public long DocumentID { get; set; }

    [DataMember]
    public DEL_Document Document { get; set; }
    #endregion

    #region FK_DEL_Document_KeyWord_DEL_KeyWord_KeyWordID
    /// <summary>
    /// Non-nullable, so a fresh instance reports 0 here until a caller sets it, and 0 is written
    /// like any real key.
    /// </summary>
    [DataMember]
    public long KeyWordID { get; set; }
    #endregion
    #endregion // IDEL_Document_KeyWord

    #endregion // Interfaces

    #region CTor
    public DEL_Document_KeyWord()
    { }
    #endregion // CTor

    #region Public Static Members
    public static readonly string ENTITY_NAME = "DEL_Document_KeyWord";
    /// <summary>
    /// Declared static readonly rather than const, so other assemblies read 20351 at run time
    /// instead of compiling the number into themselves.
    /// </summary>
    public static readonly int ENTITY_NAME_ID = int.Parse("20351", CultureInfo.InvariantCulture);
    #endregion // Public Static Members
  }
}
