/*
 * Holds a document record tied to a DeletedItem, with lists of organization, person, keyword and
 * category link entries, and can be serialized both as [Serializable] and as a data contract.
 * Storage location, kind and file type are plain long IDs with no navigation properties, while
 * FileID is nullable, so a record can exist without a file. DateDocumentPublished, FilePath and
 * the BeforeDelete values keep file metadata as plain values. The empty constructor leaves all
 * four lists null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{
    [Serializable]
    [DataContract]
    public class DEL_Document : IDEL_Document
    {
        public static readonly String ENTITY_NAME = "DEL_Document";
        public static readonly int ENTITY_NAME_ID = int.Parse("20301", System.Globalization.CultureInfo.InvariantCulture);
        public String EntityName
        {
            get { return ENTITY_NAME; }
        }


        [DataMember]
        public long ID
        {
            get;
            set;
        }

        [DataMember]
        public long TenantID
        {
            get;
            set;
        }
        [DataMember]
        public Tenant Tenant
        {
            get;
            set;
        }
        [DataMember]
        public DateTime DateCreate
        {
            get;
            set;
        }
        [DataMember]
        public DateTime DateModify
        {
            get;
            set;
        }
        [DataMember]
        public long RowVersion
        {
            get;
            set;
        }
        [DataMember]
        public long DeletedItemID
        {
            get;
            set;
        }
        [DataMember]
        public DeletedItem DeletedItem
        {
            get;
            set;
        }
        /// <summary>
        /// Organizations, Persons, KeyWords and Categories use the DEL_Document_* entry types. Each
        /// stays null until it is assigned, so enumerating one without a null check throws
        /// NullReferenceException.
        /// </summary>
        [DataMember]
        public List<DEL_Document_Organization> Organizations
        {
            get;
            set;
        }
        [DataMember]
        public List<DEL_Document_Person> Persons
        {
            get;
            set;
        }
        [DataMember]
        public List<DEL_Document_KeyWord> KeyWords
        {
            get;
            set;
        }
        [DataMember]
        public List<DEL_Document_Category> Categories
        {
            get;
            set;
        }
        [DataMember]
        public long StorageLocationID
        {
            get;
            set;
        }
        [DataMember]
        public long KindID
        {
            get;
            set;
        }
        [DataMember]
        public long FileTypeID
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable, unlike StorageLocationID, KindID and FileTypeID, which read 0 when never set.
        /// </summary>
        [DataMember]
        public long? FileID
        {
            get;
            set;
        }
        [DataMember]
        public DateTime DateDocumentPublished
        {
            get;
            set;
        }
        [DataMember]
        public string FilePath
        {
            get;
            set;
        }
        /// <summary>
        /// These three file timestamps and BeforeDeleteSizeBytes are nullable, so a missing value
        /// is null rather than DateTime.MinValue or 0; DateDocumentPublished above is not nullable
        /// and defaults to DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? BeforeDeleteFileDateCreate
        {
            get;
            set;
        }
        [DataMember]
        public DateTime? BeforeDeleteFileDateModify
        {
            get;
            set;
        }
        [DataMember]
        public DateTime? BeforeDeleteFileDateAccess
        {
            get;
            set;
        }
        [DataMember]
        public long? BeforeDeleteSizeBytes
        {
            get;
            set;
        }

        public DEL_Document() { }
    }
}
