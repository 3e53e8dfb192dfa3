/*
 * Provides the reflection metadata for DEL_KeyWord. DEL_KeyWordQueryTypesInfo gives its base two
 * reference query types built from the DeletedItemID and TenantID selectors and reads them back by
 * name. DEL_KeyWordInfo passes a new instance of that class, six scalar descriptors and the
 * DeletedItem and Tenant navigations to its base. It then caches each descriptor by name, so the
 * getters only return stored fields.
 */
using System;

using Syretec.Database.Entities;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    internal class DEL_KeyWordQueryTypesInfo : EntityQueryTypesInfo<DEL_KeyWord>, IDEL_KeyWordQuertyTypesInfo
    {
        private readonly EntityReferenceQueryType<DEL_KeyWord> byDeletedItemID;

        private readonly EntityReferenceQueryType<DEL_KeyWord> byTenantID;

        /// <summary>
        /// The two entries share the entity name and differ only in which ID property the lambda
        /// reads from a DEL_KeyWord.
        /// </summary>
        public DEL_KeyWordQueryTypesInfo() : base(
                entityName: "DEL_KeyWord", 
                additionalQueryTypes: new IEntityQueryType[]
                {
                    new EntityReferenceQueryType<DEL_KeyWord>("DEL_KeyWord", (c) => c.DeletedItemID),
                    new EntityReferenceQueryType<DEL_KeyWord>("DEL_KeyWord", (c) => c.TenantID),
                })
        {
            // The lookup names byDeletedItemID and byTenantID appear nowhere in the arguments
            // above, so they depend on how the base names the query types it holds; the cast
            // throws InvalidCastException if a differently typed object comes back.
            this.byDeletedItemID = (EntityReferenceQueryType<DEL_KeyWord>)base.GetQueryTypeByName("byDeletedItemID");
            this.byTenantID = (EntityReferenceQueryType<DEL_KeyWord>)base.GetQueryTypeByName("byTenantID");
        }

        public EntityReferenceQueryType<DEL_KeyWord> ByDeletedItemID { get { return this.byDeletedItemID; } }

        public EntityReferenceQueryType<DEL_KeyWord> ByTenantID { get { return this.byTenantID; } }
    }

    internal class DEL_KeyWordInfo : EntityInfo<DEL_KeyWord, DEL_KeyWordQueryTypesInfo>, IDEL_KeyWordInfo
    {
        private readonly IScalarPropertyInfo iD;

        private readonly IScalarPropertyInfo dateCreate;

        private readonly IScalarPropertyInfo dateModify;

        private readonly IScalarPropertyInfo deletedItemID;

        private readonly IScalarPropertyInfo rowVersion;

        private readonly IScalarPropertyInfo tenantID;

        private readonly INavigationPropertySingleInfo deletedItem;

        private readonly INavigationPropertySingleInfo tenant;


        /// <summary>
        /// All six columns are registered with false as the third argument and null as the fourth,
        /// and the entity has no list navigations.
        /// </summary>
        public DEL_KeyWordInfo() : base(
                entityName: "DEL_KeyWord",
                queryTypesInfo: new DEL_KeyWordQueryTypesInfo(),
                sclarPropertyEnum: new IScalarPropertyInfo[]
                {
                    new ScalarPropertyInfo("ID", typeof(long), false, null),
                    new ScalarPropertyInfo("DateCreate", typeof(DateTime), false, null),
                    new ScalarPropertyInfo("DateModify", typeof(DateTime), false, null),
                    new ScalarPropertyInfo("DeletedItemID", typeof(long), false, null),
                    new ScalarPropertyInfo("RowVersion", typeof(long), false, null),
                    new ScalarPropertyInfo("TenantID", typeof(long), false, null),
                }, 
                navigationPropertySingleEnum: new INavigationPropertySingleInfo[]
                {
                    new NavigationPropertySingleInfo<DEL_KeyWord, DeletedItem>("DeletedItem", (src) => src.DeletedItem),
                    new NavigationPropertySingleInfo<DEL_KeyWord, Tenant>("Tenant", (src) => src.Tenant),
                }, 
                navigationPropertyListEnum: new INavigationPropertyListInfo[]
                {
                })
        {
            // These lookups run after the base constructor, which already holds the descriptor
            // arrays, so each field is resolved once per instance.
            this.iD = this.GetScalarProperty("ID");
            this.dateCreate = this.GetScalarProperty("DateCreate");
            this.dateModify = this.GetScalarProperty("DateModify");
            this.deletedItemID = this.GetScalarProperty("DeletedItemID");
            this.rowVersion = this.GetScalarProperty("RowVersion");
            this.tenantID = this.GetScalarProperty("TenantID");

            this.deletedItem = this.GetTarget("DeletedItem");
            this.tenant = this.GetTarget("Tenant");
        }

        /// <summary>
        /// Explicit interface member handing out base.QueryTypes as IDEL_KeyWordQuertyTypesInfo; it
        /// relies on an implicit conversion to that interface.
        /// </summary>
        IDEL_KeyWordQuertyTypesInfo IDEL_KeyWordInfo.QueryTypes { get { return base.QueryTypes; } }

        public IScalarPropertyInfo ID
        {
            get
            {
                return this.iD;
            }
        }

        public IScalarPropertyInfo DateCreate
        {
            get
            {
                return this.dateCreate;
            }
        }

        public IScalarPropertyInfo DateModify
        {
            get
            {
                return this.dateModify;
            }
        }

        /// <summary>
        /// DeletedItemID is the scalar column, while DeletedItem below is the navigation typed by
        /// the NavigationPropertySingleInfo&lt;DEL_KeyWord, DeletedItem&gt; registered in the
        /// constructor.
        /// </summary>
        public IScalarPropertyInfo DeletedItemID
        {
            get
            {
                return this.deletedItemID;
            }
        }

        public IScalarPropertyInfo RowVersion
        {
            get
            {
                return this.rowVersion;
            }
        }

        public IScalarPropertyInfo TenantID
        {
            get
            {
                return this.tenantID;
            }
        }

        public INavigationPropertySingleInfo DeletedItem
        {
            get
            {
                return this.deletedItem;
            }
        }

        /// <summary>
        /// Returns the same Tenant descriptor for the lifetime of this instance, since the field
        /// behind it is readonly.
        /// </summary>
        public INavigationPropertySingleInfo Tenant
        {
            get
            {
                return this.tenant;
            }
        }
    }
}
