/*
 * Serializable link record between one Organization and one Location, with an optional
 * OrganizationLocationRelation. Organization.Locations holds lists of these. Each ID and its
 * object reference are stored independently, and no code here reconciles them.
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
    public class Organization_Location
        : IOrganization_Location
    {
		#region Constructors
		public Organization_Location() {}
		#endregion

        #region Entity name
        public string EntityName { get { return ENTITY_NAME; } }

        public static readonly string ENTITY_NAME = "Organization_Location";

        /// <summary>
        /// Invariant-culture parse at type initialization gives 20140.
        /// </summary>
        public static readonly int ENTITY_NAME_ID = int.Parse("20140", CultureInfo.InvariantCulture);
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
        /// OrganizationID and LocationID default to 0 on a new instance.
        /// </summary>
        [DataMember]
        public long OrganizationID { get; set; }

        [DataMember]
        public Organization Organization { get; set; }

        [DataMember]
        public long LocationID { get; set; }

        [DataMember]
        public Location Location { get; set; }

        /// <summary>
        /// The only nullable ID in this record.
        /// </summary>
        [DataMember]
        public long? LocationRelationID { get; set; }

        [DataMember]
        public OrganizationLocationRelation LocationRelation { get; set; }
    }
}
