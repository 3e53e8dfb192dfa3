/*
 * Holds a category record tied to a DeletedItem through DeletedItemID and the DeletedItem
 * reference, with a list of DEL_ChildCategory entries, and can be serialized both as
 * [Serializable] and as a data contract. OriginalID and ParentID are plain numbers kept beside
 * this record's own ID, and no navigation property resolves them. The empty constructor leaves
 * ChildCategories null, so readers must check for null or assign a list first.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{
    [Serializable]
    [DataContract]
    public class DEL_Category : IDEL_Category
    {
        public static readonly String ENTITY_NAME = "DEL_Category";
        public static readonly int ENTITY_NAME_ID = int.Parse("20061", System.Globalization.CultureInfo.InvariantCulture);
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
        /// Each DEL_ChildCategory points back here through its CategoryID and Category properties,
        /// so parent and child can reference each other in one object graph; setting one side does
        /// not update the other.
        /// </summary>
        [DataMember]
        public List<DEL_ChildCategory> ChildCategories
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
        [DataMember]
        public long? ParentID
        {
            get;
            set;
        }

        public DEL_Category() { }
    }
}
