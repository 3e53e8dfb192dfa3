/*
 * Serializable named relation value, with a name and a description, that
 * Organization_CommunicationChannel can reference through its nullable
 * CommunicationChannelRelationID.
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
    public class OrganizationCommunicationChannelRelation
        : IOrganizationCommunicationChannelRelation
    {
		#region Constructors
		public OrganizationCommunicationChannelRelation() {}
		#endregion

        #region Entity name
        public string EntityName { get { return ENTITY_NAME; } }

        public static readonly string ENTITY_NAME = "OrganizationCommunicationChannelRelation";

        /// <summary>
        /// Invariant-culture parse at type initialization, so this is 20110 under any locale.
        /// </summary>
        public static readonly int ENTITY_NAME_ID = int.Parse("20110", CultureInfo.InvariantCulture);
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

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
