/*
 * Serializable link between one Person and one Location, with an optional PersonLocationRelation.
 * Person.Locations holds lists of these records. Each ID and its reference are stored separately,
 * and nothing here keeps them matched.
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
    public class Person_Location
        : IPerson_Location
    {
		#region Constructors
		public Person_Location() {}
		#endregion

        #region Entity name
        public string EntityName { get { return ENTITY_NAME; } }

        public static readonly string ENTITY_NAME = "Person_Location";

        /// <summary>
        /// Parsed with the invariant culture once, giving 20240.
        /// </summary>
        public static readonly int ENTITY_NAME_ID = int.Parse("20240", CultureInfo.InvariantCulture);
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
        /// Both non-nullable IDs default to 0.
        /// </summary>
        [DataMember]
        public long PersonID { get; set; }

        [DataMember]
        public Person Person { get; set; }

        [DataMember]
        public long LocationID { get; set; }

        [DataMember]
        public Location Location { get; set; }

        /// <summary>
        /// May be null; LocationRelation may then be null as well.
        /// </summary>
        [DataMember]
        public long? LocationRelationID { get; set; }

        [DataMember]
        public PersonLocationRelation LocationRelation { get; set; }
    }
}
