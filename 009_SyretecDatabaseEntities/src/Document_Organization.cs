/*
 * Serializable record linking one Document to one Organization, each held both as a numeric ID and
 * as an object reference, plus an optional relation. Only [DataMember] members take part in
 * data-contract serialization. Nothing here keeps an ID and its reference in step, so setting
 * DocumentID leaves Document unchanged, and the reverse.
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
    public class Document_Organization
        : IDocument_Organization
    {
		#region Constructors
		public Document_Organization() {}
		#endregion

        #region Entity name
        public string EntityName { get { return ENTITY_NAME; } }

        public static readonly string ENTITY_NAME = "Document_Organization";

        /// <summary>
        /// int.Parse with the invariant culture runs once, when the type is first initialized, and
        /// yields 20340 whatever the thread's culture is.
        /// </summary>
        public static readonly int ENTITY_NAME_ID = int.Parse("20340", CultureInfo.InvariantCulture);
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
        public long OrganizationID { get; set; }

        [DataMember]
        public Organization Organization { get; set; }

        /// <summary>
        /// Nullable, unlike DocumentID and OrganizationID, which read 0 on a new instance until
        /// they are set.
        /// </summary>
        [DataMember]
        public long? OrganizationRelationID { get; set; }

        [DataMember]
        public DocumentOrganizationRelation OrganizationRelation { get; set; }
    }
}
