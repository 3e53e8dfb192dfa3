/*
 * Registers the DEL_PersonLocationRelation entity with the reflection model. The base class
 * receives a fresh DEL_PersonLocationRelationQueryTypesInfo, six scalar descriptors and two single
 * navigation descriptors. The constructor body then caches each stored descriptor in a field by
 * looking it up by name. The getters just hand those fields out, and the explicit QueryTypes
 * property exposes the query types through their interface type.
 */
using Syretec.Database.Entities;
using Syretec.Database.Model.Reflection;
using System;
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    internal class DEL_PersonLocationRelationInfo : EntityInfo<DEL_PersonLocationRelation, DEL_PersonLocationRelationQueryTypesInfo>, IDEL_PersonLocationRelationInfo, IEntityInfo
    {
        /// <summary>
        /// Set once in the constructor body from what the base constructor stored. No other member
        /// writes them.
        /// </summary>
        private IScalarPropertyInfo iD;
        private IScalarPropertyInfo dateCreate;
        private IScalarPropertyInfo dateModify;
        private IScalarPropertyInfo deletedItemID;
        private IScalarPropertyInfo rowVersion;
        private IScalarPropertyInfo tenantID;
        private INavigationPropertySingleInfo deletedItem;
        private INavigationPropertySingleInfo tenant;
        /// <summary>
        /// Reached only through the IDEL_PersonLocationRelationInfo interface. The cast works
        /// because the object given to the base constructor is a
        /// DEL_PersonLocationRelationQueryTypesInfo, which implements
        /// IDEL_PersonLocationRelationQuertyTypesInfo.
        /// </summary>
        IDEL_PersonLocationRelationQuertyTypesInfo IDEL_PersonLocationRelationInfo.QueryTypes
        {
            get
            {
                return (IDEL_PersonLocationRelationQuertyTypesInfo)this.QueryTypes;
            }
        }
        /// <summary>
        /// Plain accessors over the cached fields. The same descriptor instance comes back on every
        /// call.
        /// </summary>
        public IScalarPropertyInfo ID
        {
            get
            {
                return (IScalarPropertyInfo)this.iD;
            }
        }
        public IScalarPropertyInfo DateCreate
        {
            get
            {
                return (IScalarPropertyInfo)this.dateCreate;
            }
        }
        public IScalarPropertyInfo DateModify
        {
            get
            {
                return (IScalarPropertyInfo)this.dateModify;
            }
        }
        public IScalarPropertyInfo DeletedItemID
        {
            get
            {
                return (IScalarPropertyInfo)this.deletedItemID;
            }
        }
        public IScalarPropertyInfo RowVersion
        {
            get
            {
                return (IScalarPropertyInfo)this.rowVersion;
            }
        }
        public IScalarPropertyInfo TenantID
        {
            get
            {
                return (IScalarPropertyInfo)this.tenantID;
            }
        }
        public INavigationPropertySingleInfo DeletedItem
        {
            get
            {
                return (INavigationPropertySingleInfo)this.deletedItem;
            }
        }
        public INavigationPropertySingleInfo Tenant
        {
            get
            {
                return (INavigationPropertySingleInfo)this.tenant;
            }
        }
        /// <summary>
        /// The base receives the entity name, its query types and the descriptor arrays before the
        /// body executes. Scalars are ID, two DateTime stamps and three further long columns, all
        /// non-nullable types with null as the last argument. The two navigations hold expression
        /// trees such as src =&gt; src.Tenant. No collection navigations exist, hence the empty
        /// array.
        /// </summary>
        public DEL_PersonLocationRelationInfo()
            : base("DEL_PersonLocationRelation", new DEL_PersonLocationRelationQueryTypesInfo(), new IScalarPropertyInfo[6]
            {
            (IScalarPropertyInfo)new ScalarPropertyInfo("ID", typeof(long), false, (int?)null),
            (IScalarPropertyInfo)new ScalarPropertyInfo("DateCreate", typeof(DateTime), false, (int?)null),
            (IScalarPropertyInfo)new ScalarPropertyInfo("DateModify", typeof(DateTime), false, (int?)null),
            (IScalarPropertyInfo)new ScalarPropertyInfo("DeletedItemID", typeof(long), false, (int?)null),
            (IScalarPropertyInfo)new ScalarPropertyInfo("RowVersion", typeof(long), false, (int?)null),
            (IScalarPropertyInfo)new ScalarPropertyInfo("TenantID", typeof(long), false, (int?)null)
            }, new INavigationPropertySingleInfo[2]
            {
            (INavigationPropertySingleInfo)new NavigationPropertySingleInfo<DEL_PersonLocationRelation, DeletedItem>("DeletedItem", (global::System.Linq.Expressions.Expression<global::System.Func<DEL_PersonLocationRelation,DeletedItem>>)(src => src.DeletedItem)),
            (INavigationPropertySingleInfo)new NavigationPropertySingleInfo<DEL_PersonLocationRelation, Tenant>("Tenant", (global::System.Linq.Expressions.Expression<global::System.Func<DEL_PersonLocationRelation,Tenant>>)(src => src.Tenant))
            }, new INavigationPropertyListInfo[0])
        {
            // Lookups by name must use the exact strings registered in the scalar array above,
            // since each field is filled from the base's stored descriptors.
            this.iD = this.GetScalarProperty("ID");
            this.dateCreate = this.GetScalarProperty("DateCreate");
            this.dateModify = this.GetScalarProperty("DateModify");
            this.deletedItemID = this.GetScalarProperty("DeletedItemID");
            this.rowVersion = this.GetScalarProperty("RowVersion");
            this.tenantID = this.GetScalarProperty("TenantID");
            // Single navigations are resolved through GetTarget, matching the names "DeletedItem"
            // and "Tenant" given above.
            this.deletedItem = this.GetTarget("DeletedItem");
            this.tenant = this.GetTarget("Tenant");
        }
    }
}
