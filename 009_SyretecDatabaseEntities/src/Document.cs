/*
 * Serializable document entity that links a document to its storage location, its document kind,
 * its file type and, optionally, a stored file. It also owns join rows to organizations, persons,
 * key words and categories. Each link is held twice, as a key and as a navigation reference, and
 * the class does nothing to keep the pair consistent. Besides a name, description, publish date
 * and file path, it keeps nullable file timestamps and a size named for the state before deletion.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq.Expressions;
using Syretec.Database;
using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{
    [Serializable]
    [DataContract]
    public class Document : IDocument
    {
        // EntityNames
        public static readonly string ENTITY_NAME = "Document";
        public static readonly int ENTITY_NAME_ID = int.Parse("20300", CultureInfo.InvariantCulture);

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
        public long StorageLocationID { get; set; }

        [DataMember]
        public StorageLocation StorageLocation { get; set; }

        [DataMember]
        public long KindID { get; set; }

        [DataMember]
        public DocumentKind Kind { get; set; }

        [DataMember]
        public long FileTypeID { get; set; }

        [DataMember]
        public FileType FileType { get; set; }

        /// <summary>
        /// Nullable, unlike the other keys here, so a document can be stored with no file link.
        /// </summary>
        [DataMember]
        public long? FileID { get; set; }

        [DataMember]
        public StorageLocationFile File { get; set; }

        /// <summary>
        /// The four join lists start as null and are only filled when assigned.
        /// </summary>
        [DataMember]
        public List<Document_Organization> Organizations { get; set; }

        [DataMember]
        public List<Document_Person> Persons { get; set; }

        [DataMember]
        public List<Document_KeyWord> KeyWords { get; set; }

        [DataMember]
        public List<Document_Category> Categories { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public DateTime DateDocumentPublished { get; set; }

        [DataMember]
        public string FilePath { get; set; }

        /// <summary>
        /// All four values are nullable and stay null until they are set.
        /// </summary>
        [DataMember]
        public DateTime? BeforeDeleteFileDateCreate { get; set; }

        [DataMember]
        public DateTime? BeforeDeleteFileDateModify { get; set; }

        [DataMember]
        public DateTime? BeforeDeleteFileDateAccess { get; set; }

        [DataMember]
        public long? BeforeDeleteSizeBytes { get; set; }

    }// Document : IDocument

}// namespace
