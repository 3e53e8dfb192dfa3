/*
 * Serializable record that links one Organization to one CommunicationChannel, storing each as an
 * ID plus an object reference. An optional relation describes the link.
 * Organization.CommunicationChannels holds lists of these records. IDs and references are separate
 * properties, so a maintainer must set both sides when building a link by hand.
 */
using Syretec.Database;
using Syretec.Database.Entities;
using System;
using System.Globalization;
using System.Runtime.Serialization;


namespace Syretec.Database.Entities
{
    [Serializable()]
    [DataContract()]
    public class Organization_CommunicationChannel
        : IOrganization_CommunicationChannel
    {
		#region Constructors
		public Organization_CommunicationChannel() {}
		#endregion

        #region Entity name
        public string EntityName { get { return ENTITY_NAME; } }

        public static readonly string ENTITY_NAME = "Organization_CommunicationChannel";

        /// <summary>
        /// Parsed once with the invariant culture to 20120.
        /// </summary>
        public static readonly int ENTITY_NAME_ID = int.Parse("20120", CultureInfo.InvariantCulture);
        #endregion

        [DataMember]
        public long ID { get; set; }

        [DataMember]
        public long TenantID { get; set; }

        [DataMember]
        public Tenant Tenant { get; set; }

        [DataMember]
        public DateTime DateCreate { get; set; }

        [DataMember]
        public DateTime DateModify { get; set; }

        [DataMember]
        public long RowVersion { get; set; }

        /// <summary>
        /// Both non-nullable IDs read 0 until assigned.
        /// </summary>
        [DataMember]
        public long OrganizationID { get; set; }

        [DataMember]
        public Organization Organization { get; set; }

        [DataMember]
        public long CommunicationChannelID { get; set; }

        [DataMember]
        public CommunicationChannel CommunicationChannel { get; set; }

        /// <summary>
        /// Null is allowed here, and CommunicationChannelRelation may be null alongside it.
        /// </summary>
        [DataMember]
        public long? CommunicationChannelRelationID { get; set; }

        [DataMember]
        public OrganizationCommunicationChannelRelation CommunicationChannelRelation { get; set; }
    }
}
