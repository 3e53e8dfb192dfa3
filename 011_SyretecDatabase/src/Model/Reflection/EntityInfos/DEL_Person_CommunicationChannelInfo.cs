/*
 * Registers the DEL_Person_CommunicationChannel entity with the reflection model. The constructor
 * passes the base a new query-types object, nine scalar descriptors and three single-valued
 * navigation descriptors, then reads each stored descriptor back by name into a private field. The
 * public getters only return those fields, and the explicit QueryTypes property narrows the base
 * query types to their interface. Unlike the relation entities, this one carries three nullable
 * long keys and a navigation to DEL_Person.
 */
using Syretec.Database.Entities;
using Syretec.Database.Model.Reflection;
using System;
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    internal class DEL_Person_CommunicationChannelInfo : EntityInfo<DEL_Person_CommunicationChannel, DEL_Person_CommunicationChannelQueryTypesInfo>, IDEL_Person_CommunicationChannelInfo, IEntityInfo
    {
        /// <summary>
        /// Descriptor cache filled once by the constructor body. The base constructor must have
        /// stored its arrays first, which C# guarantees because the base initializer runs before
        /// the body.
        /// </summary>
        private IScalarPropertyInfo iD;
        private IScalarPropertyInfo communicationChannelID;
        private IScalarPropertyInfo communicationChannelRelationID;
        private IScalarPropertyInfo dateCreate;
        private IScalarPropertyInfo dateModify;
        private IScalarPropertyInfo delCommunicationChannelID;
        private IScalarPropertyInfo personID;
        private IScalarPropertyInfo rowVersion;
        private IScalarPropertyInfo tenantID;
        private INavigationPropertySingleInfo delCommunicationChannel;
        private INavigationPropertySingleInfo person;
        private INavigationPropertySingleInfo tenant;
        /// <summary>
        /// Visible only through IDEL_Person_CommunicationChannelInfo. The cast depends on the base
        /// returning the DEL_Person_CommunicationChannelQueryTypesInfo instance built in the
        /// constructor initializer, whose class implements this interface.
        /// </summary>
        IDEL_Person_CommunicationChannelQuertyTypesInfo IDEL_Person_CommunicationChannelInfo.QueryTypes
        {
            get
            {
                return (IDEL_Person_CommunicationChannelQuertyTypesInfo)this.QueryTypes;
            }
        }
        /// <summary>
        /// Getters return cached fields, so each call yields the same descriptor object and
        /// performs no lookup.
        /// </summary>
        public IScalarPropertyInfo ID
        {
            get
            {
                return (IScalarPropertyInfo)this.iD;
            }
        }
        public IScalarPropertyInfo CommunicationChannelID
        {
            get
            {
                return (IScalarPropertyInfo)this.communicationChannelID;
            }
        }
        public IScalarPropertyInfo CommunicationChannelRelationID
        {
            get
            {
                return (IScalarPropertyInfo)this.communicationChannelRelationID;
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
        public IScalarPropertyInfo DelCommunicationChannelID
        {
            get
            {
                return (IScalarPropertyInfo)this.delCommunicationChannelID;
            }
        }
        public IScalarPropertyInfo PersonID
        {
            get
            {
                return (IScalarPropertyInfo)this.personID;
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
        public INavigationPropertySingleInfo DelCommunicationChannel
        {
            get
            {
                return (INavigationPropertySingleInfo)this.delCommunicationChannel;
            }
        }
        public INavigationPropertySingleInfo Person
        {
            get
            {
                return (INavigationPropertySingleInfo)this.person;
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
        /// Nine scalars are declared. CommunicationChannelID, CommunicationChannelRelationID and
        /// DelCommunicationChannelID use long? and are the only entries with true as the third
        /// argument, while the other six use long or DateTime with false. Every scalar passes null
        /// as its fourth argument. Only DelCommunicationChannelID, PersonID and TenantID have a
        /// matching navigation descriptor. The other two nullable IDs have none, and the empty list
        /// array means no collection navigation is declared.
        /// </summary>
        public DEL_Person_CommunicationChannelInfo()
            : base("DEL_Person_CommunicationChannel", new DEL_Person_CommunicationChannelQueryTypesInfo(), new IScalarPropertyInfo[9]
            {
            (IScalarPropertyInfo)new ScalarPropertyInfo("ID", typeof(long), false, (int?)null),
            (IScalarPropertyInfo)new ScalarPropertyInfo("CommunicationChannelID", typeof(long?), true, (int?)null),
            (IScalarPropertyInfo)new ScalarPropertyInfo("CommunicationChannelRelationID", typeof(long?), true, (int?)null),
            (IScalarPropertyInfo)new ScalarPropertyInfo("DateCreate", typeof(DateTime), false, (int?)null),
            (IScalarPropertyInfo)new ScalarPropertyInfo("DateModify", typeof(DateTime), false, (int?)null),
            (IScalarPropertyInfo)new ScalarPropertyInfo("DelCommunicationChannelID", typeof(long?), true, (int?)null),
            (IScalarPropertyInfo)new ScalarPropertyInfo("PersonID", typeof(long), false, (int?)null),
            (IScalarPropertyInfo)new ScalarPropertyInfo("RowVersion", typeof(long), false, (int?)null),
            (IScalarPropertyInfo)new ScalarPropertyInfo("TenantID", typeof(long), false, (int?)null)
            }, new INavigationPropertySingleInfo[3]
            {
            (INavigationPropertySingleInfo)new NavigationPropertySingleInfo<DEL_Person_CommunicationChannel, DEL_CommunicationChannel>("DEL_CommunicationChannel", (global::System.Linq.Expressions.Expression<global::System.Func<DEL_Person_CommunicationChannel,DEL_CommunicationChannel>>)(src => src.DelCommunicationChannel)),
            (INavigationPropertySingleInfo)new NavigationPropertySingleInfo<DEL_Person_CommunicationChannel, DEL_Person>("DEL_Person", (global::System.Linq.Expressions.Expression<global::System.Func<DEL_Person_CommunicationChannel,DEL_Person>>)(src => src.Person)),
            (INavigationPropertySingleInfo)new NavigationPropertySingleInfo<DEL_Person_CommunicationChannel, Tenant>("Tenant", (global::System.Linq.Expressions.Expression<global::System.Func<DEL_Person_CommunicationChannel,Tenant>>)(src => src.Tenant))
            }, new INavigationPropertyListInfo[0])
        {
            // Scalar fields are read back by the names used in the array above, in the same order.
            // Adding a scalar means adding its entry there and a lookup here.
            this.iD = this.GetScalarProperty("ID");
            this.communicationChannelID = this.GetScalarProperty("CommunicationChannelID");
            this.communicationChannelRelationID = this.GetScalarProperty("CommunicationChannelRelationID");
            this.dateCreate = this.GetScalarProperty("DateCreate");
            this.dateModify = this.GetScalarProperty("DateModify");
            this.delCommunicationChannelID = this.GetScalarProperty("DelCommunicationChannelID");
            this.personID = this.GetScalarProperty("PersonID");
            this.rowVersion = this.GetScalarProperty("RowVersion");
            this.tenantID = this.GetScalarProperty("TenantID");
            // Navigation fields are resolved through GetTarget, a lookup separate from the scalar
            // one.
            this.delCommunicationChannel = this.GetTarget("DelCommunicationChannel");
            this.person = this.GetTarget("Person");
            this.tenant = this.GetTarget("Tenant");
        }
    }
}
