/*
 * Serializable entity with only a name and description, plus the shared tenant, timestamp and
 * row-version fields. It has the same shape as DocumentKind and DocumentPersonRelation, and no
 * other class in this set refers to it.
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
    public class DocumentOrganizationRelation : IDocumentOrganizationRelation
    {
        // EntityNames
        public static readonly string ENTITY_NAME = "DocumentOrganizationRelation";
        /// <summary>
        /// Converted from the literal once per application domain, when the static fields are
        /// initialised.
        /// </summary>
        public static readonly int ENTITY_NAME_ID = int.Parse("20330", CultureInfo.InvariantCulture);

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
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

    }// DocumentOrganizationRelation : IDocumentOrganizationRelation

}// namespace
