/*
 * Carries only the shared entity fields (ID, tenant link, creation and modification dates, row
 * version) plus DeletedItemID and a DeletedItem reference, under a fixed entity name and ID. It
 * holds no kind-specific data such as a name or description. Every stored property is a
 * [DataMember], so both serializers carry the same set of values.
 */
using System;
using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{
    [Serializable]
    [DataContract]
    public class DEL_DocumentKind : IDEL_DocumentKind
    {
        public static readonly String ENTITY_NAME = "DEL_DocumentKind";
        public static readonly int ENTITY_NAME_ID = int.Parse("20041", System.Globalization.CultureInfo.InvariantCulture);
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
        /// A non-nullable long, so a record that was never linked reads 0 while DeletedItem stays
        /// null.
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

        public DEL_DocumentKind() { }
    }
}
