/*
 * Supplies the reflection metadata for the DEL_FileType entity in two parts.
 * DEL_FileTypeQueryTypesInfo passes its base two reference query types, one selecting
 * DeletedItemID and one TenantID, then fetches them back by name and keeps them typed.
 * DEL_FileTypeInfo gives its base a fresh instance of that class, nine scalar descriptors and two
 * single navigations, then caches each descriptor by name. Both classes do all their lookups in
 * the constructor body, after the base constructor has received the lists, and afterwards only
 * return the cached readonly fields.
 */
using System;

using Syretec.Database.Entities;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    internal class DEL_FileTypeQueryTypesInfo : EntityQueryTypesInfo<DEL_FileType>, IDEL_FileTypeQuertyTypesInfo
    {
        /// <summary>
        /// Kept as the concrete EntityReferenceQueryType&lt;DEL_FileType&gt;, so callers of
        /// ByDeletedItemID and ByTenantID need no cast of their own.
        /// </summary>
        private readonly EntityReferenceQueryType<DEL_FileType> byDeletedItemID;

        private readonly EntityReferenceQueryType<DEL_FileType> byTenantID;

        /// <summary>
        /// Both query types get the entity name as their first argument and differ only in the
        /// selector lambda, which reads either DeletedItemID or TenantID from a DEL_FileType.
        /// </summary>
        public DEL_FileTypeQueryTypesInfo() : base(
                entityName: "DEL_FileType", 
                additionalQueryTypes: new IEntityQueryType[]
                {
                    new EntityReferenceQueryType<DEL_FileType>("DEL_FileType", (c) => c.DeletedItemID),
                    new EntityReferenceQueryType<DEL_FileType>("DEL_FileType", (c) => c.TenantID),
                })
        {
            // The explicit cast throws InvalidCastException during construction if the object
            // found under this name is of another type; a null result passes the cast and is
            // stored as null.
            this.byDeletedItemID = (EntityReferenceQueryType<DEL_FileType>)base.GetQueryTypeByName("byDeletedItemID");
            this.byTenantID = (EntityReferenceQueryType<DEL_FileType>)base.GetQueryTypeByName("byTenantID");
        }

        public EntityReferenceQueryType<DEL_FileType> ByDeletedItemID { get { return this.byDeletedItemID; } }

        public EntityReferenceQueryType<DEL_FileType> ByTenantID { get { return this.byTenantID; } }
    }

    internal class DEL_FileTypeInfo : EntityInfo<DEL_FileType, DEL_FileTypeQueryTypesInfo>, IDEL_FileTypeInfo
    {
        private readonly IScalarPropertyInfo iD;

        private readonly IScalarPropertyInfo dateCreate;

        private readonly IScalarPropertyInfo dateModify;

        private readonly IScalarPropertyInfo deletedItemID;

        private readonly IScalarPropertyInfo extension;

        private readonly IScalarPropertyInfo localAppFilePath;

        private readonly IScalarPropertyInfo rowVersion;

        private readonly IScalarPropertyInfo tenantID;

        private readonly IScalarPropertyInfo useStandardApp;

        private readonly INavigationPropertySingleInfo deletedItem;

        private readonly INavigationPropertySingleInfo tenant;


        /// <summary>
        /// Extension is the only string registered with false as the third argument, while
        /// LocalAppFilePath, the other string, has true; these two strings also carry the only
        /// non-null fourth arguments in this list.
        /// </summary>
        public DEL_FileTypeInfo() : base(
                entityName: "DEL_FileType",
                queryTypesInfo: new DEL_FileTypeQueryTypesInfo(),
                sclarPropertyEnum: new IScalarPropertyInfo[]
                {
                    new ScalarPropertyInfo("ID", typeof(long), false, null),
                    new ScalarPropertyInfo("DateCreate", typeof(DateTime), false, null),
                    new ScalarPropertyInfo("DateModify", typeof(DateTime), false, null),
                    new ScalarPropertyInfo("DeletedItemID", typeof(long), false, null),
                    new ScalarPropertyInfo("Extension", typeof(string), false, 10),
                    new ScalarPropertyInfo("LocalAppFilePath", typeof(string), true, 1000),
                    new ScalarPropertyInfo("RowVersion", typeof(long), false, null),
                    new ScalarPropertyInfo("TenantID", typeof(long), false, null),
                    new ScalarPropertyInfo("UseStandardApp", typeof(bool), false, null),
                }, 
                navigationPropertySingleEnum: new INavigationPropertySingleInfo[]
                {
                    new NavigationPropertySingleInfo<DEL_FileType, DeletedItem>("DeletedItem", (src) => src.DeletedItem),
                    new NavigationPropertySingleInfo<DEL_FileType, Tenant>("Tenant", (src) => src.Tenant),
                }, 
                navigationPropertyListEnum: new INavigationPropertyListInfo[]
                {
                })
        {
            // Each name used below selects one scalar descriptor the base constructor received;
            // resolving them here means the getters never search at call time.
            this.iD = this.GetScalarProperty("ID");
            this.dateCreate = this.GetScalarProperty("DateCreate");
            this.dateModify = this.GetScalarProperty("DateModify");
            this.deletedItemID = this.GetScalarProperty("DeletedItemID");
            this.extension = this.GetScalarProperty("Extension");
            this.localAppFilePath = this.GetScalarProperty("LocalAppFilePath");
            this.rowVersion = this.GetScalarProperty("RowVersion");
            this.tenantID = this.GetScalarProperty("TenantID");
            this.useStandardApp = this.GetScalarProperty("UseStandardApp");

            this.deletedItem = this.GetTarget("DeletedItem");
            this.tenant = this.GetTarget("Tenant");
        }

        /// <summary>
        /// Explicit interface member returning base.QueryTypes, which must convert implicitly to
        /// IDEL_FileTypeQuertyTypesInfo for this to compile.
        /// </summary>
        IDEL_FileTypeQuertyTypesInfo IDEL_FileTypeInfo.QueryTypes { get { return base.QueryTypes; } }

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

        public IScalarPropertyInfo DeletedItemID
        {
            get
            {
                return this.deletedItemID;
            }
        }

        public IScalarPropertyInfo Extension
        {
            get
            {
                return this.extension;
            }
        }

        public IScalarPropertyInfo LocalAppFilePath
        {
            get
            {
                return this.localAppFilePath;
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

        /// <summary>
        /// UseStandardApp is the only bool column of this entity.
        /// </summary>
        public IScalarPropertyInfo UseStandardApp
        {
            get
            {
                return this.useStandardApp;
            }
        }

        /// <summary>
        /// DeletedItem and Tenant are the only navigations registered in the constructor; the
        /// list-navigation array is empty for this entity.
        /// </summary>
        public INavigationPropertySingleInfo DeletedItem
        {
            get
            {
                return this.deletedItem;
            }
        }

        public INavigationPropertySingleInfo Tenant
        {
            get
            {
                return this.tenant;
            }
        }
    }
}
