/*
 * Serializable join entity linking one DocumentFilter to one Category, with each link held both as
 * a key and as a reference. It belongs to the parent's Categories list and carries the shared
 * tenant, timestamp and row-version fields. The class stores values only, so setting a key without
 * its reference, or the reverse, leaves the two out of step.
 */
using System;
using System.Globalization;
using System.Linq.Expressions;
using Syretec.Database;
using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{
    [Serializable]
    [DataContract]
    public class DocumentFilter_Category : IDocumentFilter_Category
    {
        // EntityNames
        public static readonly string ENTITY_NAME = "DocumentFilter_Category";
        /// <summary>
        /// Each entity class in this set has its own ENTITY_NAME_ID value.
        /// </summary>
        public static readonly int ENTITY_NAME_ID = int.Parse("20510", CultureInfo.InvariantCulture);

        public string EntityName
        {
            get { return (ENTITY_NAME); }
        }

        #region IEntity Properties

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

        #endregion // IEntity

        [DataMember]
        public long DocumentFilterID { get; set; }

        [DataMember]
        public DocumentFilter DocumentFilter { get; set; }

        [DataMember]
        public long CategoryID { get; set; }

        [DataMember]
        public Category Category { get; set; }

    }// DocumentFilter_Category : IDocumentFilter_Category

}// namespace
