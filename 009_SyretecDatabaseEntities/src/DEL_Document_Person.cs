/*
 * Defines a serializable link row from a document to a person, beside the shared tenant, timestamp
 * and RowVersion columns. Only the document end has a navigation property. PersonID is a plain
 * number and PersonRelationID an optional one, so the person record is never carried with this
 * row.
 */
using System;
using System.Globalization;

using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{

  [Serializable]
  [DataContract]
  public class DEL_Document_Person
       : IDEL_Document_Person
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

    #region IDEL_Document_Person
    #region FK_DEL_Document_Person_DEL_Document_DocumentID
    [DataMember]
    public long DocumentID { get; set; }

    /// <summary>
    /// Independent of DocumentID: neither setter updates the other, so code that fills one must set
    /// the other to match.
    /// </summary>
    [DataMember]
    public DEL_Document Document { get; set; }
    #endregion

    #region FK_DEL_Document_Person_DEL_Person_PersonID
    [DataMember]
    public long PersonID { get; set; }
    #endregion

    /// <summary>
    /// Null stands for no relation. Unlike PersonID, it has no 0 default that could be mistaken for
    /// a real key.
    /// </summary>
    [DataMember]
    public long? PersonRelationID { get; set; }
    #endregion // IDEL_Document_Person

    #endregion // Interfaces

    #region CTor
    public DEL_Document_Person()
    { }
    #endregion // CTor

    #region Public Static Members
    public static readonly string ENTITY_NAME = "DEL_Document_Person";
    /// <summary>
    /// Yields 20321 under InvariantCulture. Being static, it is shared by every instance and left
    /// out by both serializers.
    /// </summary>
    public static readonly int ENTITY_NAME_ID = int.Parse("20321", CultureInfo.InvariantCulture);
    #endregion // Public Static Members
  }
}
