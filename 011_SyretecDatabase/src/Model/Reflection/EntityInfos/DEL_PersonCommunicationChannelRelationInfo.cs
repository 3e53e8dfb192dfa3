/*
 * Describes the DEL_PersonCommunicationChannelRelation entity to the reflection model. The
 * constructor gives the base class a new query-types object, six scalar property descriptors and
 * two single-valued navigation descriptors. It then reads the stored descriptors back by name into
 * private fields. The public getters only return those cached fields, so each descriptor is looked
 * up once per instance and later reads do no lookup. No collection navigations are registered.
 */
using Syretec.Database.Entities;
using Syretec.Database.Model.Reflection;
using System;
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    internal class DEL_PersonCommunicationChannelRelationInfo : EntityInfo<DEL_PersonCommunicationChannelRelation, DEL_PersonCommunicationChannelRelationQueryTypesInfo>, IDEL_PersonCommunicationChannelRelationInfo, IEntityInfo
    {
        /// <summary>
        /// Cached descriptors. Only the constructor body assigns them, after the base constructor
        /// has stored the arrays they are read from.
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
        /// Explicit interface implementation, so it is visible only through an
        /// IDEL_PersonCommunicationChannelRelationInfo reference. It narrows the base QueryTypes to
        /// the interface that DEL_PersonCommunicationChannelRelationQueryTypesInfo implements. The
        /// cast holds as long as the base returns the instance passed to its constructor.
        /// </summary>
        IDEL_PersonCommunicationChannelRelationQuertyTypesInfo IDEL_PersonCommunicationChannelRelationInfo.QueryTypes
        {
            get
            {
                return (IDEL_PersonCommunicationChannelRelationQuertyTypesInfo)this.QueryTypes;
            }
        }
        /// <summary>
        /// Each getter returns the field cached by the constructor. Repeated reads give the same
        /// descriptor object without another name lookup.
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
        /// C# runs the base initializer before the body, so the base already holds these arrays
        /// when the lookups below run. Each scalar pairs a name with its CLR type: four are long
        /// and two DateTime, none of them a nullable type, and the fourth argument is null for all
        /// six. Navigations carry expression trees rather than compiled delegates, so the member
        /// access stays inspectable. The empty list array means no collection navigation is
        /// declared.
        /// </summary>
        public DEL_PersonCommunicationChannelRelationInfo()
            : base("DEL_PersonCommunicationChannelRelation", new DEL_PersonCommunicationChannelRelationQueryTypesInfo(), new IScalarPropertyInfo[6]
            {
            (IScalarPropertyInfo)new ScalarPropertyInfo("ID", typeof(long), false, (int?)null),
            (IScalarPropertyInfo)new ScalarPropertyInfo("DateCreate", typeof(DateTime), false, (int?)null),
            (IScalarPropertyInfo)new ScalarPropertyInfo("DateModify", typeof(DateTime), false, (int?)null),
            (IScalarPropertyInfo)new ScalarPropertyInfo("DeletedItemID", typeof(long), false, (int?)null),
            (IScalarPropertyInfo)new ScalarPropertyInfo("RowVersion", typeof(long), false, (int?)null),
            (IScalarPropertyInfo)new ScalarPropertyInfo("TenantID", typeof(long), false, (int?)null)
            }, new INavigationPropertySingleInfo[2]
            {
            (INavigationPropertySingleInfo)new NavigationPropertySingleInfo<DEL_PersonCommunicationChannelRelation, DeletedItem>("DeletedItem", (global::System.Linq.Expressions.Expression<global::System.Func<DEL_PersonCommunicationChannelRelation,DeletedItem>>)(src => src.DeletedItem)),
            (INavigationPropertySingleInfo)new NavigationPropertySingleInfo<DEL_PersonCommunicationChannelRelation, Tenant>("Tenant", (global::System.Linq.Expressions.Expression<global::System.Func<DEL_PersonCommunicationChannelRelation,Tenant>>)(src => src.Tenant))
            }, new INavigationPropertyListInfo[0])
        {
            // Scalar descriptors are fetched back by the same strings used in the array above.
            // Renaming an entry there means changing the matching string here.
            this.iD = this.GetScalarProperty("ID");
            this.dateCreate = this.GetScalarProperty("DateCreate");
            this.dateModify = this.GetScalarProperty("DateModify");
            this.deletedItemID = this.GetScalarProperty("DeletedItemID");
            this.rowVersion = this.GetScalarProperty("RowVersion");
            this.tenantID = this.GetScalarProperty("TenantID");
            // Navigation descriptors use a separate lookup, GetTarget, with the names given to the
            // two NavigationPropertySingleInfo entries.
            this.deletedItem = this.GetTarget("DeletedItem");
            this.tenant = this.GetTarget("Tenant");
        }
    }
}
