/*
 * Holds the metadata for DEL_DocPropDetDateTimePattern, the child rows listed by
 * DEL_DocPropDetDateTime. The query-types class registers reference query types keyed on
 * DocPropDetDateTimeID and TenantID and caches them by name. The entity info wraps a new instance
 * of that class, along with eight scalar columns, a single navigation to the parent
 * DEL_DocPropDetDateTime, a single navigation to Tenant and an empty collection array. Each
 * constructor passes its descriptors to the base first, then reads them back into fields that the
 * getters expose.
 */
using Syretec.Database.Entities;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;
using System;
using System.Linq.Expressions;
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// Implements IDEL_DocPropDetDateTimePatternQuertyTypesInfo, so the entity info below can
    /// return an instance of this class through that interface.
    /// </summary>
    internal class DEL_DocPropDetDateTimePatternQueryTypesInfo
        : EntityQueryTypesInfo<DEL_DocPropDetDateTimePattern>
        , IDEL_DocPropDetDateTimePatternQuertyTypesInfo
    {
        /// <summary>
        /// Each field is set once by the constructor and then returned as is by its getter.
        /// </summary>
        private EntityReferenceQueryType<DEL_DocPropDetDateTimePattern> byDocPropDetDateTimeID;
        private EntityReferenceQueryType<DEL_DocPropDetDateTimePattern> byTenantID;

        /// <summary>
        /// Both entries carry the entity name as their first argument. One selects the parent key
        /// DocPropDetDateTimeID, the other selects TenantID.
        /// </summary>
        public DEL_DocPropDetDateTimePatternQueryTypesInfo()
            : base("DEL_DocPropDetDateTimePattern", new IEntityQueryType[] { 
                new EntityReferenceQueryType<DEL_DocPropDetDateTimePattern>("DEL_DocPropDetDateTimePattern", c => c.DocPropDetDateTimeID), 
                new EntityReferenceQueryType<DEL_DocPropDetDateTimePattern>("DEL_DocPropDetDateTimePattern", c => c.TenantID) })
        {
            // If the lookup returns an object of another runtime type, the cast throws
            // InvalidCastException. If it returns null, the field simply stays null.
            this.byDocPropDetDateTimeID = (EntityReferenceQueryType<DEL_DocPropDetDateTimePattern>)this.GetQueryTypeByName("byDocPropDetDateTimeID");
            this.byTenantID = (EntityReferenceQueryType<DEL_DocPropDetDateTimePattern>)this.GetQueryTypeByName("byTenantID");
        }

        public EntityReferenceQueryType<DEL_DocPropDetDateTimePattern> ByDocPropDetDateTimeID
        {
            get
            {
                return this.byDocPropDetDateTimeID;
            }
        }

        public EntityReferenceQueryType<DEL_DocPropDetDateTimePattern> ByTenantID
        {
            get
            {
                return this.byTenantID;
            }
        }
    }

    internal class DEL_DocPropDetDateTimePatternInfo
        : EntityInfo<DEL_DocPropDetDateTimePattern, DEL_DocPropDetDateTimePatternQueryTypesInfo>
        , IDEL_DocPropDetDateTimePatternInfo
    {
        private IScalarPropertyInfo iD;
        private IScalarPropertyInfo dateCreate;
        private IScalarPropertyInfo dateModify;
        private IScalarPropertyInfo docPropDetDateTimeID;
        private IScalarPropertyInfo pattern;
        private IScalarPropertyInfo position;
        private IScalarPropertyInfo rowVersion;
        private IScalarPropertyInfo tenantID;
        private INavigationPropertySingleInfo docPropDetDateTime;
        private INavigationPropertySingleInfo tenant;

        /// <summary>
        /// The third argument is false for every column here. Pattern is the only string column,
        /// with 300 as its fourth argument, and all other columns pass null. Position is the single
        /// int column, and the rest are long or DateTime values.
        /// </summary>
        public DEL_DocPropDetDateTimePatternInfo()
            : base("DEL_DocPropDetDateTimePattern", new DEL_DocPropDetDateTimePatternQueryTypesInfo(), 
                  new IScalarPropertyInfo[] {
                      new ScalarPropertyInfo("ID", typeof(long), false, null), 
                      new ScalarPropertyInfo("DateCreate", typeof(DateTime), false, null), 
                      new ScalarPropertyInfo("DateModify", typeof(DateTime), false, null), 
                      new ScalarPropertyInfo("DocPropDetDateTimeID", typeof(long), false, null), 
                      new ScalarPropertyInfo("Pattern", typeof(string), false, 300), 
                      new ScalarPropertyInfo("Position", typeof(int), false, null), 
                      new ScalarPropertyInfo("RowVersion", typeof(long), false, null), 
                      new ScalarPropertyInfo("TenantID", typeof(long), false, null)}, 
                  new INavigationPropertySingleInfo[] { 
                      new NavigationPropertySingleInfo<DEL_DocPropDetDateTimePattern, DEL_DocPropDetDateTime>("DEL_DocPropDetDateTime",
                          src => src.DocPropDetDateTime), 
                      new NavigationPropertySingleInfo<DEL_DocPropDetDateTimePattern, Tenant>("Tenant",
                          src => src.Tenant)}, new INavigationPropertyListInfo[] { })
        {
            // The base constructor runs before this body, so the descriptors above are already
            // registered when these name lookups run.
            this.iD = this.GetScalarProperty("ID");
            this.dateCreate = this.GetScalarProperty("DateCreate");
            this.dateModify = this.GetScalarProperty("DateModify");
            this.docPropDetDateTimeID = this.GetScalarProperty("DocPropDetDateTimeID");
            this.pattern = this.GetScalarProperty("Pattern");
            this.position = this.GetScalarProperty("Position");
            this.rowVersion = this.GetScalarProperty("RowVersion");
            this.tenantID = this.GetScalarProperty("TenantID");
            // The two single navigations are fetched with GetTarget. There are no collection
            // navigations to fetch, because the list array passed to the base is empty.
            this.docPropDetDateTime = this.GetTarget("DocPropDetDateTime");
            this.tenant = this.GetTarget("Tenant");
        }

        /// <summary>
        /// this.QueryTypes here binds to the inherited member rather than to this explicit
        /// implementation, so the getter returns the base value typed as the interface instead of
        /// calling itself.
        /// </summary>
        IDEL_DocPropDetDateTimePatternQuertyTypesInfo IDEL_DocPropDetDateTimePatternInfo.QueryTypes
        {
            get
            {
                return this.QueryTypes;
            }
        }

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
        /// Describes the long column that the parent's Patterns collection uses as its target key,
        /// through target =&gt; target.DocPropDetDateTimeID in DEL_DocPropDetDateTimeInfo.
        /// </summary>
        public IScalarPropertyInfo DocPropDetDateTimeID
        {
            get
            {
                return this.docPropDetDateTimeID;
            }
        }

        public IScalarPropertyInfo Pattern
        {
            get
            {
                return this.pattern;
            }
        }

        public IScalarPropertyInfo Position
        {
            get
            {
                return this.position;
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
        /// Describes the navigation from a pattern row to its parent. The parent's Patterns
        /// descriptor covers the same link from the other side.
        /// </summary>
        public INavigationPropertySingleInfo DocPropDetDateTime
        {
            get
            {
                return this.docPropDetDateTime;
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
