/*
 * Serializable join entity linking one Document to one Category, forming the document's Categories
 * list. DocumentID and CategoryID carry the keys, while Document and Category carry the objects.
 * The class does not keep each pair in agreement. It also carries the shared tenant, timestamp and
 * row-version fields.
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
    public class Document_Category : IDocument_Category
    {
        // EntityNames
        public static readonly string ENTITY_NAME = "Document_Category";
        public static readonly int ENTITY_NAME_ID = int.Parse("20360", CultureInfo.InvariantCulture);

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
        public long DocumentID { get; set; }

        /// <summary>
        /// Back reference to the owning Document, giving a two-way link with its Categories list.
        /// </summary>
        [DataMember]
        public Document Document { get; set; }

        [DataMember]
        public long CategoryID { get; set; }

        [DataMember]
        public Category Category { get; set; }

    }// Document_Category : IDocument_Category

}// namespace
