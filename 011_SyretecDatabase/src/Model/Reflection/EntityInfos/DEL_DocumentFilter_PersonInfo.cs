/*
 * Holds two reflection descriptors for the DEL_DocumentFilter_Person entity. The first is a
 * query-types class that registers reference query types keyed on DocumentFilterID and TenantID.
 * The second is an entity info that passes an instance of that class to EntityInfo, together with
 * seven scalar and two single navigation descriptors. Both constructors follow the same order:
 * they hand their arrays to the base, then fetch each registered item back by name into a field
 * exposed by a getter-only property.
 */
using Syretec.Database.Entities;
using Syretec.Database.Entities.Base;
using Syretec.Database.Model.Reflection;
using Syretec.Database.Model.Query;
using System.Linq.Expressions;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// Groups the ways this entity can be queried. The info class below creates one instance of it
    /// and passes it to its own base.
    /// </summary>
    internal class DEL_DocumentFilter_PersonQueryTypesInfo : EntityQueryTypesInfo<DEL_DocumentFilter_Person>, IDEL_DocumentFilter_PersonQuertyTypesInfo
    {
        #region Properties
        /// <summary>
        /// Set once in the constructor from the base's registry and never changed afterwards.
        /// </summary>
        private EntityReferenceQueryType<DEL_DocumentFilter_Person> byDocumentFilterID;
        private EntityReferenceQueryType<DEL_DocumentFilter_Person> byTenantID;

        public EntityReferenceQueryType<DEL_DocumentFilter_Person> ByDocumentFilterID
        { get { return this.byDocumentFilterID; } }
        public EntityReferenceQueryType<DEL_DocumentFilter_Person> ByTenantID
        { get { return this.byTenantID; } }
        #endregion

        /// <summary>
        /// Each EntityReferenceQueryType receives the entity name and a selector expression
        /// choosing the column it filters on. For example, c =&gt; c.TenantID builds the query type
        /// over TenantID.
        /// </summary>
        public DEL_DocumentFilter_PersonQueryTypesInfo() 
            : base("DEL_DocumentFilter_Person",
                    new IEntityQueryType[] {
                        new EntityReferenceQueryType<DEL_DocumentFilter_Person>("DEL_DocumentFilter_Person", c => c.DocumentFilterID),
                        new EntityReferenceQueryType<DEL_DocumentFilter_Person>("DEL_DocumentFilter_Person", c => c.TenantID)
                    }
                    )
        {
            // The explicit cast throws InvalidCastException if the name resolves to some other
            // IEntityQueryType. A null result passes the cast and leaves the field null.
            this.byDocumentFilterID = (EntityReferenceQueryType<DEL_DocumentFilter_Person>)base.GetQueryTypeByName("byDocumentFilterID");
            this.byTenantID = (EntityReferenceQueryType<DEL_DocumentFilter_Person>)base.GetQueryTypeByName("byTenantID");
        }
    }

    /// <summary>
    /// Pairs the entity type with the query-types class above. That class implements
    /// IDEL_DocumentFilter_PersonQuertyTypesInfo, which lets QueryTypes be handed out under that
    /// interface.
    /// </summary>
    internal class DEL_DocumentFilter_PersonInfo : EntityInfo<DEL_DocumentFilter_Person, DEL_DocumentFilter_PersonQueryTypesInfo>, IDEL_DocumentFilter_PersonInfo
    {
        #region Properties
        private IScalarPropertyInfo iD;
        private IScalarPropertyInfo dateCreate;
        private IScalarPropertyInfo dateModify;
        private IScalarPropertyInfo documentFilterID;
        private IScalarPropertyInfo personID;
        private IScalarPropertyInfo rowVersion;
        private IScalarPropertyInfo tenantID;
        private INavigationPropertySingleInfo documentFilter;
        private INavigationPropertySingleInfo tenant;
        
        /// <summary>
        /// Visible only through IDEL_DocumentFilter_PersonInfo. It forwards the base's QueryTypes
        /// object under the interface type.
        /// </summary>
        IDEL_DocumentFilter_PersonQuertyTypesInfo IDEL_DocumentFilter_PersonInfo.QueryTypes
        { get { return this.QueryTypes; } }

        /// <summary>
        /// Getter-only accessors over the fields filled in by the constructor.
        /// </summary>
        public IScalarPropertyInfo ID
        { get { return this.iD; } }
        public IScalarPropertyInfo DateCreate
        { get { return this.dateCreate; } }
        public IScalarPropertyInfo DateModify
        { get { return this.dateModify; } }
        public IScalarPropertyInfo DocumentFilterID
        { get { return this.documentFilterID; } }
        public IScalarPropertyInfo PersonID
        { get { return this.personID; } }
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
        /// Person counterpart of the organization info. It has the same columns, except PersonID in
        /// place of OrganizationID, and the same two navigations.
        /// </summary>
        public DEL_DocumentFilter_PersonInfo()
            : base("DEL_DocumentFilter_Person", new DEL_DocumentFilter_PersonQueryTypesInfo(),
                    new IScalarPropertyInfo[] {
                        new ScalarPropertyInfo("ID", typeof(long), false, null),
                        new ScalarPropertyInfo("DateCreate", typeof(System.DateTime), false, null),
                        new ScalarPropertyInfo("DateModify", typeof(System.DateTime), false, null),
                        new ScalarPropertyInfo("DocumentFilterID", typeof(long), false, null),
                        new ScalarPropertyInfo("PersonID", typeof(long), false, null),
                        new ScalarPropertyInfo("RowVersion", typeof(long), false, null),
                        new ScalarPropertyInfo("TenantID", typeof(long), false, null)
                    }, new INavigationPropertySingleInfo[] {
                        new NavigationPropertySingleInfo<DEL_DocumentFilter_Person, DEL_DocumentFilter>("DEL_DocumentFilter", src => src.DocumentFilter),
                        new NavigationPropertySingleInfo<DEL_DocumentFilter_Person, Tenant>("Tenant", src => src.Tenant)
                    }, new INavigationPropertyListInfo[] {
                    })
        {
            // Set the properties now
            this.iD = this.GetScalarProperty("ID");
            // These lookups sit in the body because only there has the base constructor already
            // registered the arrays. Each name must match one in the scalar array.
            this.dateCreate = this.GetScalarProperty("DateCreate");
            this.dateModify = this.GetScalarProperty("DateModify");
            this.documentFilterID = this.GetScalarProperty("DocumentFilterID");
            this.personID = this.GetScalarProperty("PersonID");
            this.rowVersion = this.GetScalarProperty("RowVersion");
            this.tenantID = this.GetScalarProperty("TenantID");
            // Navigation fields are read through GetTarget, the accessor for descriptors passed in
            // the navigation array.
            this.documentFilter = this.GetTarget("DocumentFilter");
            this.tenant = this.GetTarget("Tenant");
        }
    }
}
