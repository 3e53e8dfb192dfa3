/*
 * Serializable record linking one Document to one Person by ID and by object reference, with an
 * optional PersonRelationID. It has the same shape as the organization link record. Each ID and
 * its reference are independent auto-properties, so callers must set both to keep them consistent.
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
    public class Document_Person
        : IDocument_Person
    {
		#region Constructors
		public Document_Person() {}
		#endregion

        #region Entity name
        public string EntityName { get { return ENTITY_NAME; } }

        public static readonly string ENTITY_NAME = "Document_Person";

        /// <summary>
        /// Parsed with the invariant culture when the type initializes, giving 20340 regardless of
        /// locale.
        /// </summary>
        public static readonly int ENTITY_NAME_ID = int.Parse("20320", CultureInfo.InvariantCulture);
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
        public long DocumentID { get; set; }

        [DataMember]
        public Document Document { get; set; }

        [DataMember]
        public long PersonID { get; set; }

        [DataMember]
        public Person Person { get; set; }

        /// <summary>
        /// May be null, while DocumentID and PersonID default to 0 when unset.
        /// </summary>
        [DataMember]
        public long? PersonRelationID { get; set; }

        [DataMember]
        public DocumentPersonRelation PersonRelation { get; set; }
    }
}
