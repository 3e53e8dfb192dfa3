/*
 * Holds one child-category entry that belongs to a DEL_Category through the CategoryID number and
 * the Category object reference, with its own tenant link, timestamps and row version. Name and
 * Description are stored on the entry itself, and OriginalID and OriginalParentID keep IDs as
 * plain values rather than links. Every stored property is a [DataMember]. EntityName, ENTITY_NAME
 * and ENTITY_NAME_ID only identify the type.
 */
using System;
using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{
    [Serializable]
    [DataContract]
    public class DEL_ChildCategory : IDEL_ChildCategory
    {
        public static readonly String ENTITY_NAME = "DEL_ChildCategory";
        public static readonly int ENTITY_NAME_ID = int.Parse("20062", System.Globalization.CultureInfo.InvariantCulture);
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
        public long CategoryID
        {
            get;
            set;
        }
        [DataMember]
        public DEL_Category Category
        {
            get;
            set;
        }
        [DataMember]
        public long OriginalID
        {
            get;
            set;
        }
        /// <summary>
        /// Unlike DEL_Category.ParentID, this is a non-nullable long, so an unset value reads as 0
        /// rather than null.
        /// </summary>
        [DataMember]
        public long OriginalParentID
        {
            get;
            set;
        }
        [DataMember]
        public string Name
        {
            get;
            set;
        }
        [DataMember]
        public string Description
        {
            get;
            set;
        }

        public DEL_ChildCategory() { }
    }
}
