/*
 * Holds two metadata classes for DEL_DocPropDetDateTime. The query-types class registers two
 * reference query types, one keyed on DeletedItemID and one on TenantID. The entity info wraps a
 * new instance of that class, together with eight scalar columns, two single navigations
 * (DeletedItem and Tenant) and one collection navigation to DEL_DocPropDetDateTimePattern rows.
 * Both constructors follow the same steps: hand the descriptors to the base, then fetch them back
 * by name into fields that the public getters return.
 */
using Syretec.Database.Entities;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;
using System;
using System.Linq.Expressions;
using Syretec.General.Communication;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// Implements IDEL_DocPropDetDateTimeQuertyTypesInfo. This lets the entity info below hand out
    /// an instance of this class as that interface.
    /// </summary>
    internal class DEL_DocPropDetDateTimeQueryTypesInfo
        : EntityQueryTypesInfo<DEL_DocPropDetDateTime>
        , IDEL_DocPropDetDateTimeQuertyTypesInfo
    {
        /// <summary>
        /// Filled once in the constructor. The getters return these fields directly, with no lookup
        /// per call.
        /// </summary>
        private EntityReferenceQueryType<DEL_DocPropDetDateTime> byDeletedItemID;
        private EntityReferenceQueryType<DEL_DocPropDetDateTime> byTenantID;

        /// <summary>
        /// Both entries pass the same first string, the entity name. Only the selector expression
        /// differs: DeletedItemID in one, TenantID in the other.
        /// </summary>
        public DEL_DocPropDetDateTimeQueryTypesInfo()
            : base("DEL_DocPropDetDateTime", new IEntityQueryType[] { 
                new EntityReferenceQueryType<DEL_DocPropDetDateTime>("DEL_DocPropDetDateTime", c => c.DeletedItemID), 
                new EntityReferenceQueryType<DEL_DocPropDetDateTime>("DEL_DocPropDetDateTime", c => c.TenantID) })
        {
            // The explicit cast throws InvalidCastException if the object found under this name
            // has a different runtime type. A null result passes through the cast unchanged.
            this.byDeletedItemID = (EntityReferenceQueryType<DEL_DocPropDetDateTime>)this.GetQueryTypeByName("byDeletedItemID");
            this.byTenantID = (EntityReferenceQueryType<DEL_DocPropDetDateTime>)this.GetQueryTypeByName("byTenantID");
        }

        public EntityReferenceQueryType<DEL_DocPropDetDateTime> ByDeletedItemID
        {
            get
            {
                return this.byDeletedItemID;
            }
        }

        public EntityReferenceQueryType<DEL_DocPropDetDateTime> ByTenantID
        {
            get
            {
                return this.byTenantID;
            }
        }
    }

    internal class DEL_DocPropDetDateTimeInfo
        : EntityInfo<DEL_DocPropDetDateTime, DEL_DocPropDetDateTimeQueryTypesInfo>
        , IDEL_DocPropDetDateTimeInfo
    {
        private IScalarPropertyInfo iD;
        private IScalarPropertyInfo dateCreate;
        private IScalarPropertyInfo dateModify;
        private IScalarPropertyInfo defaultValue;
        private IScalarPropertyInfo defaultValueType;
        private IScalarPropertyInfo deletedItemID;
        private IScalarPropertyInfo rowVersion;
        private IScalarPropertyInfo tenantID;
        private INavigationPropertySingleInfo deletedItem;
        private INavigationPropertySingleInfo tenant;
        private INavigationPropertyListInfo patterns;

        /// <summary>
        /// DefaultValue is the only nullable DateTime column and the only one whose third argument
        /// is true, and no column here has a fourth argument. The collection navigation pairs the
        /// Patterns accessor with the child's DocPropDetDateTimeID, which is the column
        /// DEL_DocPropDetDateTimePatternInfo declares as the link back to this entity.
        /// </summary>
        public DEL_DocPropDetDateTimeInfo()
            : base("DEL_DocPropDetDateTime", new DEL_DocPropDetDateTimeQueryTypesInfo(), 
                  new IScalarPropertyInfo[] {
                      new ScalarPropertyInfo("ID", typeof(long), false, null), 
                      new ScalarPropertyInfo("DateCreate", typeof(DateTime), false, null), 
                      new ScalarPropertyInfo("DateModify", typeof(DateTime), false, null), 
                      new ScalarPropertyInfo("DefaultValue", typeof(DateTime?), true, null), 
                      new ScalarPropertyInfo("DefaultValueType", typeof(DateTimeDefaultValueType), false, null), 
                      new ScalarPropertyInfo("DeletedItemID", typeof(long), false, null), 
                      new ScalarPropertyInfo("RowVersion", typeof(long), false, null), 
                      new ScalarPropertyInfo("TenantID", typeof(long), false, null)}, 
                  new INavigationPropertySingleInfo[] { 
                      new NavigationPropertySingleInfo<DEL_DocPropDetDateTime, DeletedItem>("DeletedItem",
                          src => src.DeletedItem), 
                      new NavigationPropertySingleInfo<DEL_DocPropDetDateTime, Tenant>("Tenant",
                          src => src.Tenant)}, 
                  new INavigationPropertyListInfo[] { 
                      new NavigationPropertyListInfo<DEL_DocPropDetDateTime, DEL_DocPropDetDateTimePattern>("DEL_DocPropDetDateTimePattern",
                          src => src.Patterns,
                          target => target.DocPropDetDateTimeID)})
        {
            // These lookups rely on the base constructor, which runs before this body, having
            // already received the descriptors above.
            this.iD = this.GetScalarProperty("ID");
            this.dateCreate = this.GetScalarProperty("DateCreate");
            this.dateModify = this.GetScalarProperty("DateModify");
            this.defaultValue = this.GetScalarProperty("DefaultValue");
            this.defaultValueType = this.GetScalarProperty("DefaultValueType");
            this.deletedItemID = this.GetScalarProperty("DeletedItemID");
            this.rowVersion = this.GetScalarProperty("RowVersion");
            this.tenantID = this.GetScalarProperty("TenantID");
            // Single navigations are fetched with GetTarget and the collection with GetTargetList,
            // mirroring the two separate arrays passed to the base.
            this.deletedItem = this.GetTarget("DeletedItem");
            this.tenant = this.GetTarget("Tenant");
            this.patterns = this.GetTargetList("Patterns");
        }

        /// <summary>
        /// this.QueryTypes resolves to the inherited member, not to this explicit implementation,
        /// so there is no recursion. The value converts to the interface because
        /// DEL_DocPropDetDateTimeQueryTypesInfo implements IDEL_DocPropDetDateTimeQuertyTypesInfo.
        /// </summary>
        IDEL_DocPropDetDateTimeQuertyTypesInfo IDEL_DocPropDetDateTimeInfo.QueryTypes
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

        public IScalarPropertyInfo DefaultValue
        {
            get
            {
                return this.defaultValue;
            }
        }

        public IScalarPropertyInfo DefaultValueType
        {
            get
            {
                return this.defaultValueType;
            }
        }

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

        public INavigationPropertySingleInfo Tenant
        {
            get
            {
                return this.tenant;
            }
        }

        /// <summary>
        /// Describes the collection side of the link to pattern rows.
        /// DEL_DocPropDetDateTimePatternInfo describes the single side through its
        /// DocPropDetDateTime navigation.
        /// </summary>
        public INavigationPropertyListInfo Patterns
        {
            get
            {
                return this.patterns;
            }
        }
    }
}
