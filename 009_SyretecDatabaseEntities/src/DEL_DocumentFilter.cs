/*
 * Holds a document filter record tied to a DeletedItem, with six lists of link entries
 * (categories, keywords, persons, organizations, kinds and file types), an optional date range and
 * a FilePath string. Each DEL_DocumentFilter_* entry points back through DocumentFilterID and
 * DocumentFilter and stores one foreign ID. The empty constructor leaves every list null, and
 * every stored property is a [DataMember].
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{
    [Serializable]
    [DataContract]
    public class DEL_DocumentFilter : IDEL_DocumentFilter
    {
        public static readonly String ENTITY_NAME = "DEL_DocumentFilter";
        public static readonly int ENTITY_NAME_ID = int.Parse("20501", System.Globalization.CultureInfo.InvariantCulture);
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
        /// This list and the five below stay null until a caller assigns them, and the class does
        /// nothing to keep each entry's DocumentFilterID in step with this record's ID.
        /// </summary>
        [DataMember]
        public List<DEL_DocumentFilter_Category> Categories
        {
            get;
            set;
        }
        [DataMember]
        public List<DEL_DocumentFilter_KeyWord> KeyWords
        {
            get;
            set;
        }
        [DataMember]
        public List<DEL_DocumentFilter_Person> Persons
        {
            get;
            set;
        }
        [DataMember]
        public List<DEL_DocumentFilter_Organization> Organizations
        {
            get;
            set;
        }
        [DataMember]
        public List<DEL_DocumentFilter_Kind> Kinds
        {
            get;
            set;
        }
        [DataMember]
        public List<DEL_DocumentFilter_FileType> FileTypes
        {
            get;
            set;
        }
        /// <summary>
        /// Both ends of the range are nullable and can each be null on their own; nothing here
        /// checks that DateDocumentFrom is not after DateDocumentTo.
        /// </summary>
        [DataMember]
        public DateTime? DateDocumentFrom
        {
            get;
            set;
        }
        [DataMember]
        public DateTime? DateDocumentTo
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

        public DEL_DocumentFilter() { }
    }
}
