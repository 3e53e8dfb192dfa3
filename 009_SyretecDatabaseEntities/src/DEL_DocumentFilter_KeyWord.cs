/*
 * Links one keyword ID to a DEL_DocumentFilter and holds both the DocumentFilterID number and the
 * DocumentFilter object reference, along with a tenant link, creation and modification dates and a
 * row version. KeyWordID is a plain long with no navigation property, so this class does not load
 * the keyword itself.
 */
using System;
using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{
    [Serializable]
    [DataContract]
    public class DEL_DocumentFilter_KeyWord : IDEL_DocumentFilter_KeyWord
    {
        public static readonly String ENTITY_NAME = "DEL_DocumentFilter_KeyWord";
        public static readonly int ENTITY_NAME_ID = int.Parse("20521", System.Globalization.CultureInfo.InvariantCulture);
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
        /// DocumentFilterID and DocumentFilter are separate auto-properties; setting one does not
        /// update the other.
        /// </summary>
        [DataMember]
        public long DocumentFilterID
        {
            get;
            set;
        }
        [DataMember]
        public DEL_DocumentFilter DocumentFilter
        {
            get;
            set;
        }
        /// <summary>
        /// A non-nullable long, so an entry that is never filled reads 0.
        /// </summary>
        [DataMember]
        public long KeyWordID
        {
            get;
            set;
        }

        public DEL_DocumentFilter_KeyWord() { }
    }
}
