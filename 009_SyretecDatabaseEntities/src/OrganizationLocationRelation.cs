/*
 * Serializable named relation value that Organization_Location can point to through its nullable
 * LocationRelationID. It carries only a name and a description beyond the common members.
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
    public class OrganizationLocationRelation
        : IOrganizationLocationRelation
    {
		#region Constructors
		public OrganizationLocationRelation() {}
		#endregion

        #region Entity name
        public string EntityName { get { return ENTITY_NAME; } }

        public static readonly string ENTITY_NAME = "OrganizationLocationRelation";

        /// <summary>
        /// int.Parse with the invariant culture during type initialization yields 20130.
        /// </summary>
        public static int ENTITY_NAME_ID = int.Parse("20130", CultureInfo.InvariantCulture);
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
