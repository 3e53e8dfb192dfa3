/*
 * Serializable lookup entity with only a name and description on top of the shared tenant,
 * timestamp and row-version fields. Document and DocumentFilter_Kind refer to it through their
 * KindID keys and Kind references. It holds no list pointing back to them.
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
    public class DocumentKind : IDocumentKind
    {
        // EntityNames
        public static readonly string ENTITY_NAME = "DocumentKind";
        public static readonly int ENTITY_NAME_ID = int.Parse("20040", CultureInfo.InvariantCulture);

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

        /// <summary>
        /// Both strings default to null, and no length or uniqueness rule is applied here.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

    }// DocumentKind : IDocumentKind

}// namespace
