/*
 * Serializable organization that owns lists of link records to communication channels and
 * locations, plus a name, a full name and a description. The link records point back here through
 * OrganizationID, but nothing in this class fills or syncs those lists.
 */
using Syretec.Database;
using Syretec.Database.Entities;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;


namespace Syretec.Database.Entities
{
    [Serializable()]
    [DataContract()]
    public class Organization
        : IOrganization
    {
		#region Constructors
		public Organization() {}
		#endregion

        #region Entity name
        public string EntityName { get { return ENTITY_NAME; } }

        public static readonly string ENTITY_NAME = "Organization";

        /// <summary>
        /// Parsed with the invariant culture once, giving 20100.
        /// </summary>
        public static readonly int ENTITY_NAME_ID = int.Parse("20100", CultureInfo.InvariantCulture);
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
        /// The constructor creates neither list, so both are null on a new instance. Check before
        /// iterating or adding.
        /// </summary>
        [DataMember]
        public List<Organization_CommunicationChannel> CommunicationChannels { get; set; }

        [DataMember]
        public List<Organization_Location> Locations { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string FullName { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
