/*
 * Defines a serializable child row of DEL_Organization that ties the organization to a
 * communication channel, with the shared tenant, timestamp and RowVersion columns. The owner is
 * referenced by a required OrganizationID and an Organization object. The channel side has a
 * nullable DelCommunicationChannelID with its DelCommunicationChannel object, plus two more
 * nullable IDs. DEL_Organization.CommunicationChannels holds these rows, so Organization points
 * back to the row's holder.
 */
using System;
using System.Globalization;

using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{

  [Serializable]
  [DataContract]
  public class DEL_Organization_CommunicationChannel
       : IDEL_Organization_CommunicationChannel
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

    #region IDEL_Organization_CommunicationChannel
    #region FK_DEL_Organization_CommunicationChannel_DEL_Organization_OrganizationID
    [DataMember]
    public long OrganizationID { get; set; }

    /// <summary>
    /// Back reference to the owner. When both this and the owner's list are set, serializing the
    /// organization reaches this row and then the same organization again.
    /// </summary>
    [DataMember]
    public DEL_Organization Organization { get; set; }
    #endregion

    /// <summary>
    /// Nullable, so a row can exist with no channel, and null stays distinct from 0. Nothing ties
    /// this value to DelCommunicationChannel, so keep the two consistent by hand.
    /// </summary>
    [DataMember]
    public long? DelCommunicationChannelID { get; set; }

    [DataMember]
    public DEL_CommunicationChannel DelCommunicationChannel { get; set; }

    [DataMember]
    public long? CommunicationChannelID { get; set; }

    /// <summary>
    /// CommunicationChannelID and this ID are separate nullable numbers with no navigation
    /// property. Only the numbers travel with the row.
    /// </summary>
    [DataMember]
    public long? CommunicationChannelRelationID { get; set; }
    #endregion // IDEL_Organization_CommunicationChannel

    #endregion // Interfaces

    #region CTor
    public DEL_Organization_CommunicationChannel()
    { }
    #endregion // CTor

    #region Public Static Members
    public static readonly string ENTITY_NAME = "DEL_Organization_CommunicationChannel";
    /// <summary>
    /// Yields 20121 under InvariantCulture, once per type.
    /// </summary>
    public static readonly int ENTITY_NAME_ID = int.Parse("20121", CultureInfo.InvariantCulture);
    #endregion // Public Static Members
  }
}
