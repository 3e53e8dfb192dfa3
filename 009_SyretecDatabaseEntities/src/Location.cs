/*
 * Serializable postal address split into separate string parts, with the usual ID, tenant,
 * timestamp and RowVersion members. No part is required or validated here.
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
    public class Location
        : ILocation
    {
		#region Constructors
		public Location() {}
		#endregion

        #region Entity name
        public string EntityName { get { return ENTITY_NAME; } }

        public static readonly string ENTITY_NAME = "Location";

        /// <summary>
        /// Invariant-culture parse at type initialization gives 20020.
        /// </summary>
        public static readonly int ENTITY_NAME_ID = int.Parse("20020", CultureInfo.InvariantCulture);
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
        /// Each address part is null until set. HouseNumber is a string, so a value such as "12a"
        /// fits without conversion.
        /// </summary>
        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string PostalCode { get; set; }

        [DataMember]
        public string Street { get; set; }

        [DataMember]
        public string HouseNumber { get; set; }
    }
}
