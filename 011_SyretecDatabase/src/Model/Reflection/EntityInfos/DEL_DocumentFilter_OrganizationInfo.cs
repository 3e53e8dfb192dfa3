/*
 * Describes the DEL_DocumentFilter_Organization entity to the reflection model. The base
 * EntityInfo receives the entity name, a query-types object, seven scalar column descriptors and
 * two single navigation descriptors. The constructor body then copies each registered descriptor
 * into a field, so callers use typed properties instead of string lookups. The fields are set only
 * in the constructor and every property is getter-only, so the descriptors stay fixed once
 * construction ends.
 */
using Syretec.Database.Entities;
using Syretec.Database.Entities.Base;
using Syretec.Database.Model.Reflection;
using Syretec.Database.Model.Query;
using System.Linq.Expressions;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// The second generic argument names the query-types class. The constructor creates one
    /// instance of it for the base, and the explicit QueryTypes member returns that instance
    /// through the interface.
    /// </summary>
    internal class DEL_DocumentFilter_OrganizationInfo : EntityInfo<DEL_DocumentFilter_Organization, DEL_DocumentFilter_OrganizationQueryTypesInfo>, IDEL_DocumentFilter_OrganizationInfo
    {
        #region Properties
        /// <summary>
        /// Cached descriptors. The scalar fields hold what GetScalarProperty returns, and the
        /// navigation fields hold what GetTarget returns, both read in the constructor body.
        /// </summary>
        private IScalarPropertyInfo iD;
        private IScalarPropertyInfo dateCreate;
        private IScalarPropertyInfo dateModify;
        private IScalarPropertyInfo documentFilterID;
        private IScalarPropertyInfo organizationID;
        private IScalarPropertyInfo rowVersion;
        private IScalarPropertyInfo tenantID;
        private INavigationPropertySingleInfo documentFilter;
        private INavigationPropertySingleInfo tenant;

        /// <summary>
        /// This explicit interface member compiles only because the base's QueryTypes object
        /// converts to IDEL_DocumentFilter_OrganizationQuertyTypesInfo. Interface users see it
        /// through that narrower type.
        /// </summary>
        IDEL_DocumentFilter_OrganizationQuertyTypesInfo IDEL_DocumentFilter_OrganizationInfo.QueryTypes
        { get { return this.QueryTypes; } }

        /// <summary>
        /// Getter-only, so the descriptor cannot be replaced after construction. The same holds for
        /// every property below.
        /// </summary>
        public IScalarPropertyInfo ID
        { get { return this.iD; } }
        public IScalarPropertyInfo DateCreate
        { get { return this.dateCreate; } }
        public IScalarPropertyInfo DateModify
        { get { return this.dateModify; } }
        public IScalarPropertyInfo DocumentFilterID
        { get { return this.documentFilterID; } }
        public IScalarPropertyInfo OrganizationID
        { get { return this.organizationID; } }
        public IScalarPropertyInfo RowVersion
        { get { return this.rowVersion; } }
        public IScalarPropertyInfo TenantID
        { get { return this.tenantID; } }
        public INavigationPropertySingleInfo DocumentFilter
        { get { return this.documentFilter; } }
        public INavigationPropertySingleInfo Tenant
        { get { return this.tenant; } }
        #endregion


        /// <summary>
        /// The base constructor runs before the body, so the arrays passed here are already
        /// registered when the body looks descriptors up by name. The list-navigation array is
        /// empty, so this entity registers no collection navigations.
        /// </summary>
        public DEL_DocumentFilter_OrganizationInfo()
            : base("DEL_DocumentFilter_Organization", new DEL_DocumentFilter_OrganizationQueryTypesInfo(),
                    new IScalarPropertyInfo[] {
                        new ScalarPropertyInfo("ID", typeof(long), false, null),
                        new ScalarPropertyInfo("DateCreate", typeof(System.DateTime), false, null),
                        new ScalarPropertyInfo("DateModify", typeof(System.DateTime), false, null),
                        new ScalarPropertyInfo("DocumentFilterID", typeof(long), false, null),
                        new ScalarPropertyInfo("OrganizationID", typeof(long), false, null),
                        new ScalarPropertyInfo("RowVersion", typeof(long), false, null),
                        new ScalarPropertyInfo("TenantID", typeof(long), false, null)
                    }, new INavigationPropertySingleInfo[] {
                        new NavigationPropertySingleInfo<DEL_DocumentFilter_Organization, DEL_DocumentFilter>("DEL_DocumentFilter", src => src.DocumentFilter),
                        new NavigationPropertySingleInfo<DEL_DocumentFilter_Organization, Tenant>("Tenant", src => src.Tenant)
                    }, new INavigationPropertyListInfo[] {
                    })
        {
            // Set the properties now
            this.iD = this.GetScalarProperty("ID");
            // Each lookup key has to equal a name in the scalar array above. Renaming a column
            // means changing both places.
            this.dateCreate = this.GetScalarProperty("DateCreate");
            this.dateModify = this.GetScalarProperty("DateModify");
            this.documentFilterID = this.GetScalarProperty("DocumentFilterID");
            this.organizationID = this.GetScalarProperty("OrganizationID");
            this.rowVersion = this.GetScalarProperty("RowVersion");
            this.tenantID = this.GetScalarProperty("TenantID");
            // Navigation descriptors come back through GetTarget rather than GetScalarProperty,
            // matching the separate navigation array they were registered with.
            this.documentFilter = this.GetTarget("DocumentFilter");
            this.tenant = this.GetTarget("Tenant");
        }
    }
}
