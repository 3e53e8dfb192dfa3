/*
 * Describes the DEL_PersonOrganizationRelation entity for the reflection model. The constructor
 * passes the base a new query-types object plus descriptors for six scalar columns and two single
 * navigations. It then pulls each stored descriptor back by name into a private field. Getters
 * return those fields unchanged, so lookups happen once per instance. An empty array marks that
 * the entity has no collection navigations.
 */
using Syretec.Database.Entities;
using Syretec.Database.Model.Reflection;
using System;
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    internal class DEL_PersonOrganizationRelationInfo : EntityInfo<DEL_PersonOrganizationRelation, DEL_PersonOrganizationRelationQueryTypesInfo>, IDEL_PersonOrganizationRelationInfo, IEntityInfo
    {
        /// <summary>
        /// Descriptor cache written only in the constructor body, after the base constructor has
        /// stored its arrays.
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
        /// Explicit implementation: callers see it only via IDEL_PersonOrganizationRelationInfo.
        /// The downcast relies on the base returning the
        /// DEL_PersonOrganizationRelationQueryTypesInfo created in the constructor initializer.
        /// </summary>
        IDEL_PersonOrganizationRelationQuertyTypesInfo IDEL_PersonOrganizationRelationInfo.QueryTypes
        {
            get
            {
                return (IDEL_PersonOrganizationRelationQuertyTypesInfo)this.QueryTypes;
            }
        }
        /// <summary>
        /// Each property returns its cached field with no lookup, so the same descriptor object is
        /// shared by all callers.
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
        /// The base initializer runs first and stores these arrays. Scalar types are long for ID,
        /// DeletedItemID, RowVersion and TenantID and DateTime for the two dates. None is a
        /// nullable type, and every entry passes null as its fourth argument. Navigation entries
        /// keep expression trees like src =&gt; src.DeletedItem so the accessed member can be read.
        /// </summary>
        public DEL_PersonOrganizationRelationInfo()
            : base("DEL_PersonOrganizationRelation", new DEL_PersonOrganizationRelationQueryTypesInfo(), new IScalarPropertyInfo[6]
            {
            (IScalarPropertyInfo)new ScalarPropertyInfo("ID", typeof(long), false, (int?)null),
            (IScalarPropertyInfo)new ScalarPropertyInfo("DateCreate", typeof(DateTime), false, (int?)null),
            (IScalarPropertyInfo)new ScalarPropertyInfo("DateModify", typeof(DateTime), false, (int?)null),
            (IScalarPropertyInfo)new ScalarPropertyInfo("DeletedItemID", typeof(long), false, (int?)null),
            (IScalarPropertyInfo)new ScalarPropertyInfo("RowVersion", typeof(long), false, (int?)null),
            (IScalarPropertyInfo)new ScalarPropertyInfo("TenantID", typeof(long), false, (int?)null)
            }, new INavigationPropertySingleInfo[2]
            {
            (INavigationPropertySingleInfo)new NavigationPropertySingleInfo<DEL_PersonOrganizationRelation, DeletedItem>("DeletedItem", (global::System.Linq.Expressions.Expression<global::System.Func<DEL_PersonOrganizationRelation,DeletedItem>>)(src => src.DeletedItem)),
            (INavigationPropertySingleInfo)new NavigationPropertySingleInfo<DEL_PersonOrganizationRelation, Tenant>("Tenant", (global::System.Linq.Expressions.Expression<global::System.Func<DEL_PersonOrganizationRelation,Tenant>>)(src => src.Tenant))
            }, new INavigationPropertyListInfo[0])
        {
            // Scalar lookups use the same strings as the array above. A mismatch would leave that
            // field with whatever GetScalarProperty returns for an unknown name.
            this.iD = this.GetScalarProperty("ID");
            this.dateCreate = this.GetScalarProperty("DateCreate");
            this.dateModify = this.GetScalarProperty("DateModify");
            this.deletedItemID = this.GetScalarProperty("DeletedItemID");
            this.rowVersion = this.GetScalarProperty("RowVersion");
            this.tenantID = this.GetScalarProperty("TenantID");
            // Navigation descriptors are looked up through GetTarget rather than
            // GetScalarProperty.
            this.deletedItem = this.GetTarget("DeletedItem");
            this.tenant = this.GetTarget("Tenant");
        }
    }
}
