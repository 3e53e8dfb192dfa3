using System;
using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// Recycle bin entry. Each DEL_ archive row points at one; it keeps the name, description and
    /// dates the item had before it was deleted. Removing the entry removes the archive rows that
    /// point at it. Only the [DataMember] properties are serialized.
    /// </summary>
    [Serializable]
    [DataContract]
    public class DeletedItem : IEntity, IEntityWithTenantLink
    {
        public static readonly String ENTITY_NAME = "DeletedItem";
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
        /// ENTITY_NAME_ID of the deleted entity, for example Category.ENTITY_NAME_ID.
        /// </summary>
        [DataMember]
        public int EntityTypeID
        {
            get;
            set;
        }
        [DataMember]
        public string ItemName
        {
            get;
            set;
        }
        [DataMember]
        public string ItemDescription
        {
            get;
            set;
        }
        /// <summary>
        /// Key of the translated name of the deleted item, null when it has none. The translation
        /// is removed when the item is deleted for good.
        /// </summary>
        [DataMember]
        public long? NameID
        {
            get;
            set;
        }
        [DataMember]
        public DateTime ItemDateCreate
        {
            get;
            set;
        }
        [DataMember]
        public DateTime ItemDateModify
        {
            get;
            set;
        }
        [DataMember]
        public DateTime ItemDateDelete
        {
            get;
            set;
        }

        public DeletedItem() { }
    }
}
