/*
 * Serializable join entity tying a DocumentFilter to a DocumentKind, used as the element type of
 * the filter's Kinds list. Each side is kept both as a key and as a reference, with no code to
 * keep them in step. The row carries the shared tenant, timestamp and row-version fields.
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
    public class DocumentFilter_Kind : IDocumentFilter_Kind
    {
        // EntityNames
        public static readonly string ENTITY_NAME = "DocumentFilter_Kind";
        public static readonly int ENTITY_NAME_ID = int.Parse("20550", CultureInfo.InvariantCulture);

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

        /// <summary>
        /// The key is named KindID and the reference Kind, matching Document's naming rather than
        /// the type name DocumentKind.
        /// </summary>
        [DataMember]
        public long KindID { get; set; }

        [DataMember]
        public DocumentKind Kind { get; set; }

    }// DocumentFilter_Kind : IDocumentFilter_Kind

}// namespace
