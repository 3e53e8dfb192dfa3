/*
 * Carries one category as a plain data object that both binary serialization ([Serializable]) and
 * data-contract serialization can move; only members marked [DataMember] enter the contract. It
 * holds an ID, a tenant link, creation and modification dates and a row version. ParentID is
 * nullable, so a category can exist without a parent ID, and the Parent property is itself a
 * Category, so categories can be linked into a tree.
 */
using System;
using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{
    [Serializable]
    [DataContract]
    public class Category : ICategory
    {
        public static readonly String ENTITY_NAME = "Category";
        /// <summary>
        /// Parsed once, when the type is initialized, with the invariant culture, so the result
        /// does not depend on the current thread culture.
        /// </summary>
        public static readonly int ENTITY_NAME_ID = int.Parse("20060", System.Globalization.CultureInfo.InvariantCulture);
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
        public long? ParentID
        {
            get;
            set;
        }
        [DataMember]
        public Category Parent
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

        public Category() { }
    }
}
