/*
 * Serializable filter entity that groups lists of join rows naming categories, file types, key
 * words, kinds, organizations and persons. It also holds an optional date range and a file path
 * text. Each join row points back here through DocumentFilterID. The class only stores these
 * criteria and holds no logic for applying them.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Syretec.Database;
using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{
    [Serializable]
    [DataContract]
    public class DocumentFilter : IDocumentFilter
    {
        // EntityNames
        public static readonly string ENTITY_NAME = "DocumentFilter";
        /// <summary>
        /// Unlike the other entities, this parse passes no culture, so it uses the current thread
        /// culture; for a plain digit string the result is the same.
        /// </summary>
        public static readonly int ENTITY_NAME_ID = int.Parse("20500");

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
        public List<DocumentFilter_Category> Categories { get; set; }

        [DataMember]
        public List<DocumentFilter_FileType> FileTypes { get; set; }

        [DataMember]
        public List<DocumentFilter_KeyWord> KeyWords { get; set; }

        [DataMember]
        public List<DocumentFilter_Kind> Kinds { get; set; }

        [DataMember]
        public List<DocumentFilter_Organization> Organizations { get; set; }

        [DataMember]
        public List<DocumentFilter_Person> Persons { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Both bounds are nullable, so either side of the range can be left open, and nothing here
        /// checks that From falls before To.
        /// </summary>
        [DataMember]
        public DateTime? DateDocumentFrom { get; set; }

        [DataMember]
        public DateTime? DateDocumentTo { get; set; }

        [DataMember]
        public string FilePath { get; set; }

    }// DocumentFilter : IDocumentFilter

}// namespace
