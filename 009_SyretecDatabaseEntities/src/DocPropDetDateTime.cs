/*
 * Stores a name, a description, a default-value mode and an optional default DateTime, plus a list
 * of DocPropDetDateTimePattern children. Each pattern row refers back here through
 * DocPropDetDateTimeID. Like the other entities, it carries tenant, creation, modification and
 * row-version fields and only stores values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq.Expressions;
using Syretec.Database;
using Syretec.General.Communication;
using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{
    [Serializable]
    [DataContract]
    public class DocPropDetDateTime : IDocPropDetDateTime
    {
        // EntityNames
        public static readonly string ENTITY_NAME = "DocPropDetDateTime";
        public static readonly int ENTITY_NAME_ID = int.Parse("20600", CultureInfo.InvariantCulture);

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
        /// Null until assigned; nothing here sorts the list, so its order need not follow the
        /// patterns' Position values.
        /// </summary>
        [DataMember]
        public List<DocPropDetDateTimePattern> Patterns { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public DateTimeDefaultValueType DefaultValueType { get; set; }

        /// <summary>
        /// Nullable, so a missing default can be stored alongside any DefaultValueType.
        /// </summary>
        [DataMember]
        public DateTime? DefaultValue { get; set; }

    }// DocPropDetDateTime : IDocPropDetDateTime

}// namespace
