/*
 * Defines a serializable child row of DEL_Person that ties the person to a communication channel,
 * with the shared tenant, timestamp and RowVersion columns. The owner is held by a required
 * PersonID plus a Person object. The channel side has a nullable DelCommunicationChannelID with
 * its DelCommunicationChannel object, plus the nullable numbers CommunicationChannelID and
 * CommunicationChannelRelationID. DEL_Person.CommunicationChannels holds these rows, so Person
 * points back to the list's owner.
 */
using System;
using System.Globalization;

using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{

  [Serializable]
  [DataContract]
  public class DEL_Person_CommunicationChannel
       : IDEL_Person_CommunicationChannel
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

    #region IDEL_Person_CommunicationChannel
    #region FK_DEL_Person_CommunicationChannel_DEL_Person_PersonID
    [DataMember]
    public long PersonID { get; set; }

    /// <summary>
    /// Back reference to the owning person. When it is set and the person's list contains this row,
    /// the object graph loops back to the same person.
    /// </summary>
    [DataMember]
    public DEL_Person Person { get; set; }
    #endregion

    /// <summary>
    /// Nullable, so null records that no channel is linked. Nothing here keeps it equal to
    /// DelCommunicationChannel's own ID.
    /// </summary>
    [DataMember]
    public long? DelCommunicationChannelID { get; set; }

    [DataMember]
    public DEL_CommunicationChannel DelCommunicationChannel { get; set; }

    [DataMember]
    public long? CommunicationChannelID { get; set; }

    /// <summary>
    /// A bare nullable number with no navigation property. Only the value itself is stored and
    /// serialized.
    /// </summary>
    [DataMember]
    public long? CommunicationChannelRelationID { get; set; }
    #endregion // IDEL_Person_CommunicationChannel

    #endregion // Interfaces

    #region CTor
    public DEL_Person_CommunicationChannel()
    { }
    #endregion // CTor

    #region Public Static Members
    public static readonly string ENTITY_NAME = "DEL_Person_CommunicationChannel";
    /// <summary>
    /// Parsed to 20221 when the type initializes.
    /// </summary>
    public static readonly int ENTITY_NAME_ID = int.Parse("20221", CultureInfo.InvariantCulture);
    #endregion // Public Static Members
  }
}
