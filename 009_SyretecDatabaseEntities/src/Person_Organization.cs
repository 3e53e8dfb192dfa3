/*
 * Serializable link between one Person and one Organization, with an optional relation value.
 * Person.Organizations holds lists of these records. IDs and object references are independent
 * properties that callers must keep consistent.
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
    public class Person_Organization
        : IPerson_Organization
    {
		#region Constructors
		public Person_Organization() {}
		#endregion

        #region Entity name
        public string EntityName { get { return ENTITY_NAME; } }

        public static readonly string ENTITY_NAME = "Person_Organization";

        /// <summary>
        /// Invariant-culture parse at type initialization yields 20260.
        /// </summary>
        public static readonly int ENTITY_NAME_ID = int.Parse("20260", CultureInfo.InvariantCulture);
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
        /// PersonID and OrganizationID read 0 until set.
        /// </summary>
        [DataMember]
        public long PersonID { get; set; }

        [DataMember]
        public Person Person { get; set; }

        [DataMember]
        public long OrganizationID { get; set; }

        [DataMember]
        public Organization Organization { get; set; }

        /// <summary>
        /// The only nullable ID here, so an affiliation may carry no relation value.
        /// </summary>
        [DataMember]
        public long? OrganizationRelationID { get; set; }

        public PersonOrganizationRelation OrganizationRelation { get; set; }
    }
}
