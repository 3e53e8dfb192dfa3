/*
 * Serializable record linking one Person to one CommunicationChannel, each held as an ID and an
 * object reference, with an optional relation describing the link. Person.CommunicationChannels
 * holds lists of these. ID and reference are independent auto-properties, so both must be set when
 * a link is built by hand.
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
    public class Person_CommunicationChannel
        : IPerson_CommunicationChannel
    {
		#region Constructors
		public Person_CommunicationChannel() {}
		#endregion

        #region Entity name
        public string EntityName { get { return ENTITY_NAME; } }

        public static readonly string ENTITY_NAME = "Person_CommunicationChannel";

        /// <summary>
        /// Invariant-culture parse gives 20220 regardless of the thread's culture.
        /// </summary>
        public static readonly int ENTITY_NAME_ID = int.Parse("20220", CultureInfo.InvariantCulture);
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
        /// PersonID and CommunicationChannelID read 0 on a new instance until assigned.
        /// </summary>
        [DataMember]
        public long PersonID { get; set; }

        [DataMember]
        public Person Person { get; set; }

        [DataMember]
        public long CommunicationChannelID { get; set; }

        [DataMember]
        public CommunicationChannel CommunicationChannel { get; set; }

        /// <summary>
        /// Nullable, so a link may exist without any relation value.
        /// </summary>
        [DataMember]
        public long? CommunicationChannelRelationID { get; set; }

        public PersonCommunicationChannelRelation CommunicationChannelRelation { get; set; }
    }
}
