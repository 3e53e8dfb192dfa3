/*
 * Carries only the shared entity fields (ID, tenant link, creation and modification dates, row
 * version) plus DeletedItemID and a DeletedItem reference, under its own entity name and ID. It
 * stores no person or document IDs of its own. Every stored property is a [DataMember], so both
 * serializers carry the same values.
 */
using System;
using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{
    [Serializable]
    [DataContract]
    public class DEL_DocumentPersonRelation : IDEL_DocumentPersonRelation
    {
        public static readonly String ENTITY_NAME = "DEL_DocumentPersonRelation";
        public static readonly int ENTITY_NAME_ID = int.Parse("20311", System.Globalization.CultureInfo.InvariantCulture);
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
        /// <summary>
        /// DeletedItemID and DeletedItem are set separately; a record can hold the number while the
        /// reference is still null.
        /// </summary>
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

        public DEL_DocumentPersonRelation() { }
    }
}
