/*
 * Holds a date-time settings record tied to a DeletedItem, with a list of
 * DEL_DocPropDetDateTimePattern entries and a rule for default values. DefaultValueType selects
 * the kind of default, and DefaultValue is nullable, so a record can carry a default type without
 * a concrete date. The empty constructor leaves Patterns null until a caller assigns it. Every
 * stored property is a [DataMember].
 */
using Syretec.General.Communication;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{
    [Serializable]
    [DataContract]
    public class DEL_DocPropDetDateTime : IDEL_DocPropDetDateTime
    {
        public static readonly String ENTITY_NAME = "DEL_DocPropDetDateTime";
        public static readonly int ENTITY_NAME_ID = int.Parse("20601", System.Globalization.CultureInfo.InvariantCulture);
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
        /// Each pattern links back through DocPropDetDateTimeID and DocPropDetDateTime and has its
        /// own Position; the order of the list and those Position values are separate, and nothing
        /// here keeps them in step.
        /// </summary>
        [DataMember]
        public List<DEL_DocPropDetDateTimePattern> Patterns
        {
            get;
            set;
        }
        [DataMember]
        public DateTimeDefaultValueType DefaultValueType
        {
            get;
            set;
        }
        [DataMember]
        public DateTime? DefaultValue
        {
            get;
            set;
        }

        public DEL_DocPropDetDateTime() { }
    }
}
