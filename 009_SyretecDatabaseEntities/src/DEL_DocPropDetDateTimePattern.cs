/*
 * Holds one pattern string for a DEL_DocPropDetDateTime, linked both by the DocPropDetDateTimeID
 * number and by the DocPropDetDateTime object reference, with a Position number that ranks it
 * among its sibling patterns. The tenant link, creation and modification dates and row version sit
 * beside these, and every stored property is a [DataMember].
 */
using System;
using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{
    [Serializable]
    [DataContract]
    public class DEL_DocPropDetDateTimePattern : IDEL_DocPropDetDateTimePattern
    {
        public static readonly String ENTITY_NAME = "DEL_DocPropDetDateTimePattern";
        public static readonly int ENTITY_NAME_ID = int.Parse("20611", System.Globalization.CultureInfo.InvariantCulture);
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
        public long DocPropDetDateTimeID
        {
            get;
            set;
        }
        [DataMember]
        public DEL_DocPropDetDateTime DocPropDetDateTime
        {
            get;
            set;
        }
        /// <summary>
        /// An int that defaults to 0; nothing in this class checks for duplicate or missing
        /// positions among siblings.
        /// </summary>
        [DataMember]
        public int Position
        {
            get;
            set;
        }
        /// <summary>
        /// Stored as text only; no parsing or validation happens here.
        /// </summary>
        [DataMember]
        public string Pattern
        {
            get;
            set;
        }

        public DEL_DocPropDetDateTimePattern() { }
    }
}
