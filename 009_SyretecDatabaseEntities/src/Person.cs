/*
 * Serializable person with title, first name, last name and description, owning three lists of
 * link records: to communication channels, locations and organizations. Each link record carries
 * PersonID back to this entity, but this class neither creates nor maintains those lists.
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
    public class Person
        : IPerson
    {
		#region Constructors
		public Person() {}
		#endregion

        #region Entity name
        public string EntityName { get { return ENTITY_NAME; } }

        public static readonly string ENTITY_NAME = "Person";

        /// <summary>
        /// Parsed with the invariant culture once, giving 20200.
        /// </summary>
        public static readonly int ENTITY_NAME_ID = int.Parse("20200", CultureInfo.InvariantCulture);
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
        /// None of the three lists is created by the constructor, so each is null until assigned
        /// and must be checked before use.
        /// </summary>
        [DataMember]
        public List<Person_CommunicationChannel> CommunicationChannels { get; set; }

        [DataMember]
        public List<Person_Location> Locations { get; set; }

        [DataMember]
        public List<Person_Organization> Organizations { get; set; }

        /// <summary>
        /// Title, FirstName and LastName are separate strings with no checks; any of them may be
        /// null or empty.
        /// </summary>
        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
