/*
 * Describes the DEL_DocumentKind entity to the reflection model: six scalar columns and single
 * navigations to DeletedItem and Tenant. The query-types class registers two reference query
 * types, one filtering on DeletedItemID and one on TenantID. The info class passes a fresh
 * instance of it to EntityInfo together with the column and navigation descriptors. In both
 * classes the base constructor registers the arrays first, and the body then pulls each entry back
 * by name into a field.
 */
using Syretec.Database.Entities;
using Syretec.Database.Entities.Base;
using Syretec.Database.Model.Reflection;
using Syretec.Database.Model.Query;
using System.Linq.Expressions;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// Made up of one constructor and two getter-only accessors over cached query types.
    /// </summary>
    internal class DEL_DocumentKindQueryTypesInfo : EntityQueryTypesInfo<DEL_DocumentKind>, IDEL_DocumentKindQuertyTypesInfo
    {
        #region Properties
        private EntityReferenceQueryType<DEL_DocumentKind> byDeletedItemID;
        private EntityReferenceQueryType<DEL_DocumentKind> byTenantID;

        public EntityReferenceQueryType<DEL_DocumentKind> ByDeletedItemID
        { get { return this.byDeletedItemID; } }
        public EntityReferenceQueryType<DEL_DocumentKind> ByTenantID
        { get { return this.byTenantID; } }
        #endregion

        /// <summary>
        /// Each query type receives the entity name, and its selector expression decides which
        /// column it compares.
        /// </summary>
        public DEL_DocumentKindQueryTypesInfo() 
            : base("DEL_DocumentKind",
                    new IEntityQueryType[] {
                        new EntityReferenceQueryType<DEL_DocumentKind>("DEL_DocumentKind", c => c.DeletedItemID),
                        new EntityReferenceQueryType<DEL_DocumentKind>("DEL_DocumentKind", c => c.TenantID)
                    }
                    )
        {
            // Looked up as byDeletedItemID and byTenantID. A failing cast throws while the object
            // is still being built, so a wrong type shows up the first time this class is
            // constructed.
            this.byDeletedItemID = (EntityReferenceQueryType<DEL_DocumentKind>)base.GetQueryTypeByName("byDeletedItemID");
            this.byTenantID = (EntityReferenceQueryType<DEL_DocumentKind>)base.GetQueryTypeByName("byTenantID");
        }
    }

    /// <summary>
    /// Unlike the DocumentFilter link entities, this one points at DeletedItem rather than
    /// DEL_DocumentFilter. It therefore carries a single DeletedItemID column where those carry two
    /// link columns.
    /// </summary>
    internal class DEL_DocumentKindInfo : EntityInfo<DEL_DocumentKind, DEL_DocumentKindQueryTypesInfo>, IDEL_DocumentKindInfo
    {
        #region Properties
        private IScalarPropertyInfo iD;
        private IScalarPropertyInfo dateCreate;
        private IScalarPropertyInfo dateModify;
        private IScalarPropertyInfo deletedItemID;
        private IScalarPropertyInfo rowVersion;
        private IScalarPropertyInfo tenantID;
        private INavigationPropertySingleInfo deletedItem;
        private INavigationPropertySingleInfo tenant;
        
        /// <summary>
        /// Forwards the base's QueryTypes under the interface type, so interface users get query
        /// types without naming the concrete class.
        /// </summary>
        IDEL_DocumentKindQuertyTypesInfo IDEL_DocumentKindInfo.QueryTypes
        { get { return this.QueryTypes; } }

        public IScalarPropertyInfo ID
        { get { return this.iD; } }
        public IScalarPropertyInfo DateCreate
        { get { return this.dateCreate; } }
        public IScalarPropertyInfo DateModify
        { get { return this.dateModify; } }
        /// <summary>
        /// Descriptor of the column behind the DeletedItem navigation and the ByDeletedItemID query
        /// type.
        /// </summary>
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
        /// Six scalar descriptors here against seven in the link entities. The navigation names
        /// DeletedItem and Tenant are the same strings GetTarget uses below.
        /// </summary>
        public DEL_DocumentKindInfo()
            : base("DEL_DocumentKind", new DEL_DocumentKindQueryTypesInfo(),
                    new IScalarPropertyInfo[] {
                        new ScalarPropertyInfo("ID", typeof(long), false, null),
                        new ScalarPropertyInfo("DateCreate", typeof(System.DateTime), false, null),
                        new ScalarPropertyInfo("DateModify", typeof(System.DateTime), false, null),
                        new ScalarPropertyInfo("DeletedItemID", typeof(long), false, null),
                        new ScalarPropertyInfo("RowVersion", typeof(long), false, null),
                        new ScalarPropertyInfo("TenantID", typeof(long), false, null)
                    }, new INavigationPropertySingleInfo[] {
                        new NavigationPropertySingleInfo<DEL_DocumentKind, DeletedItem>("DeletedItem", src => src.DeletedItem),
                        new NavigationPropertySingleInfo<DEL_DocumentKind, Tenant>("Tenant", src => src.Tenant)
                    }, new INavigationPropertyListInfo[] {
                    })
        {
            // Set the properties now
            this.iD = this.GetScalarProperty("ID");
            // These lookups run after base registration. Each key has to appear in the scalar
            // array above.
            this.dateCreate = this.GetScalarProperty("DateCreate");
            this.dateModify = this.GetScalarProperty("DateModify");
            this.deletedItemID = this.GetScalarProperty("DeletedItemID");
            this.rowVersion = this.GetScalarProperty("RowVersion");
            this.tenantID = this.GetScalarProperty("TenantID");
            // Reads the two single navigations passed in the second array.
            this.deletedItem = this.GetTarget("DeletedItem");
            this.tenant = this.GetTarget("Tenant");
        }
    }
}
