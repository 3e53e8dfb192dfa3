/*
 * Builds the reflection description of DEL_DocumentOrganizationRelation in two parts. A
 * query-types class offers lookups by DeletedItemID and by TenantID. An entity info lists six
 * scalar columns and single navigations to DeletedItem and Tenant. The info passes a new
 * query-types instance and its descriptor arrays to EntityInfo, then copies each registered entry
 * into a field. Callers reach these descriptors only through getter-only properties, so nothing
 * outside the constructors writes them.
 */
using Syretec.Database.Entities;
using Syretec.Database.Entities.Base;
using Syretec.Database.Model.Reflection;
using Syretec.Database.Model.Query;
using System.Linq.Expressions;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// Query-types holder for the organization relation, created once per info instance by the info
    /// constructor below.
    /// </summary>
    internal class DEL_DocumentOrganizationRelationQueryTypesInfo : EntityQueryTypesInfo<DEL_DocumentOrganizationRelation>, IDEL_DocumentOrganizationRelationQuertyTypesInfo
    {
        #region Properties
        /// <summary>
        /// Filled from the base registry in the constructor body and exposed read-only.
        /// </summary>
        private EntityReferenceQueryType<DEL_DocumentOrganizationRelation> byDeletedItemID;
        private EntityReferenceQueryType<DEL_DocumentOrganizationRelation> byTenantID;

        public EntityReferenceQueryType<DEL_DocumentOrganizationRelation> ByDeletedItemID
        { get { return this.byDeletedItemID; } }
        public EntityReferenceQueryType<DEL_DocumentOrganizationRelation> ByTenantID
        { get { return this.byTenantID; } }
        #endregion

        /// <summary>
        /// The base stores both query types before the body runs, and the body depends on that
        /// order when it resolves them by name.
        /// </summary>
        public DEL_DocumentOrganizationRelationQueryTypesInfo() 
            : base("DEL_DocumentOrganizationRelation",
                    new IEntityQueryType[] {
                        new EntityReferenceQueryType<DEL_DocumentOrganizationRelation>("DEL_DocumentOrganizationRelation", c => c.DeletedItemID),
                        new EntityReferenceQueryType<DEL_DocumentOrganizationRelation>("DEL_DocumentOrganizationRelation", c => c.TenantID)
                    }
                    )
        {
            // Null from the lookup passes the cast and leaves the field null. An entry of another
            // query-type class throws InvalidCastException instead.
            this.byDeletedItemID = (EntityReferenceQueryType<DEL_DocumentOrganizationRelation>)base.GetQueryTypeByName("byDeletedItemID");
            this.byTenantID = (EntityReferenceQueryType<DEL_DocumentOrganizationRelation>)base.GetQueryTypeByName("byTenantID");
        }
    }

    /// <summary>
    /// Its column layout matches DEL_DocumentKindInfo, so a change to the shared columns usually
    /// has to be made in both classes.
    /// </summary>
    internal class DEL_DocumentOrganizationRelationInfo : EntityInfo<DEL_DocumentOrganizationRelation, DEL_DocumentOrganizationRelationQueryTypesInfo>, IDEL_DocumentOrganizationRelationInfo
    {
        #region Properties
        /// <summary>
        /// Each field holds the descriptor the base registered under the matching name and is
        /// assigned exactly once.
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
        /// The explicit member makes QueryTypes appear as
        /// IDEL_DocumentOrganizationRelationQuertyTypesInfo to interface users, which works because
        /// the query-types class above implements that interface.
        /// </summary>
        IDEL_DocumentOrganizationRelationQuertyTypesInfo IDEL_DocumentOrganizationRelationInfo.QueryTypes
        { get { return this.QueryTypes; } }

        /// <summary>
        /// Plain getters with no setters, so the cached descriptors cannot drift from those the
        /// base holds.
        /// </summary>
        public IScalarPropertyInfo ID
        { get { return this.iD; } }
        public IScalarPropertyInfo DateCreate
        { get { return this.dateCreate; } }
        public IScalarPropertyInfo DateModify
        { get { return this.dateModify; } }
        public IScalarPropertyInfo DeletedItemID
        { get { return this.deletedItemID; } }
        public IScalarPropertyInfo RowVersion
        { get { return this.rowVersion; } }
        public IScalarPropertyInfo TenantID
        { get { return this.tenantID; } }
        public INavigationPropertySingleInfo DeletedItem
        { get { return this.deletedItem; } }
        public INavigationPropertySingleInfo Tenant
        { get { return this.tenant; } }
        #endregion
        /// <summary>
        /// No collection navigations are registered, as the empty last array shows. Only
        /// DeletedItem and Tenant can be followed from this entity.
        /// </summary>
        public DEL_DocumentOrganizationRelationInfo()
            : base("DEL_DocumentOrganizationRelation", new DEL_DocumentOrganizationRelationQueryTypesInfo(),
                    new IScalarPropertyInfo[] {
                        new ScalarPropertyInfo("ID", typeof(long), false, null),
                        new ScalarPropertyInfo("DateCreate", typeof(System.DateTime), false, null),
                        new ScalarPropertyInfo("DateModify", typeof(System.DateTime), false, null),
                        new ScalarPropertyInfo("DeletedItemID", typeof(long), false, null),
                        new ScalarPropertyInfo("RowVersion", typeof(long), false, null),
                        new ScalarPropertyInfo("TenantID", typeof(long), false, null)
                    }, new INavigationPropertySingleInfo[] {
                        new NavigationPropertySingleInfo<DEL_DocumentOrganizationRelation, DeletedItem>("DeletedItem", src => src.DeletedItem),
                        new NavigationPropertySingleInfo<DEL_DocumentOrganizationRelation, Tenant>("Tenant", src => src.Tenant)
                    }, new INavigationPropertyListInfo[] {
                    })
        {
            // Set the properties now
            this.iD = this.GetScalarProperty("ID");
            // Names must stay identical to the scalar array entries, including case as written
            // there.
            this.dateCreate = this.GetScalarProperty("DateCreate");
            this.dateModify = this.GetScalarProperty("DateModify");
            this.deletedItemID = this.GetScalarProperty("DeletedItemID");
            this.rowVersion = this.GetScalarProperty("RowVersion");
            this.tenantID = this.GetScalarProperty("TenantID");
            // Navigation descriptors are fetched last, after every scalar field is set.
            this.deletedItem = this.GetTarget("DeletedItem");
            this.tenant = this.GetTarget("Tenant");
        }
    }
}
