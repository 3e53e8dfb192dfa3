/*
 * Describes the Person_CommunicationChannel entity to the reflection model. The constructor's base
 * call receives an entity name, a new query-types object, eight scalar property descriptors, four
 * single navigation descriptors and an empty collection-navigation array. The constructor body
 * then reads each descriptor back from the base by name and stores it in a private field. The
 * public properties only return those cached fields, so each access yields the object stored at
 * construction. No field is assigned anywhere but the constructor.
 */
using System;
using System.Linq.Expressions;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    internal class Person_CommunicationChannelInfo : EntityInfo<Syretec.Database.Entities.Person_CommunicationChannel, Person_CommunicationChannelQueryTypesInfo>, IPerson_CommunicationChannelInfo
    {
        /// <summary>
        /// Scalar descriptors cached from GetScalarProperty. They are set once in the constructor
        /// body and only read afterwards.
        /// </summary>
        private IScalarPropertyInfo iD;
        private IScalarPropertyInfo communicationChannelID;
        private IScalarPropertyInfo communicationChannelRelationID;
        private IScalarPropertyInfo dateCreate;
        private IScalarPropertyInfo dateModify;
        private IScalarPropertyInfo personID;
        private IScalarPropertyInfo rowVersion;
        private IScalarPropertyInfo tenantID;

        /// <summary>
        /// Single-valued navigation descriptors cached from GetTarget. They are kept apart from the
        /// scalar fields because they come from a separate base lookup.
        /// </summary>
        private INavigationPropertySingleInfo communicationChannel;
        private INavigationPropertySingleInfo communicationChannelRelation;
        private INavigationPropertySingleInfo person;
        private INavigationPropertySingleInfo tenant;

        /// <summary>
        /// The base call runs before the body, so the arrays built here are already in the base
        /// when the lookups below run. CommunicationChannelRelationID is the only scalar typed
        /// long? and the only one with true as its third argument. The empty
        /// INavigationPropertyListInfo array means this entity declares no collection navigations.
        /// </summary>
        public Person_CommunicationChannelInfo()
            : base("Person_CommunicationChannel", new Person_CommunicationChannelQueryTypesInfo(), new IScalarPropertyInfo[] { new ScalarPropertyInfo("ID", typeof(long), false), new ScalarPropertyInfo("CommunicationChannelID", typeof(long), false), new ScalarPropertyInfo("CommunicationChannelRelationID", typeof(long?), true), new ScalarPropertyInfo("DateCreate", typeof(DateTime), false), new ScalarPropertyInfo("DateModify", typeof(DateTime), false), new ScalarPropertyInfo("PersonID", typeof(long), false), new ScalarPropertyInfo("RowVersion", typeof(long), false), new ScalarPropertyInfo("TenantID", typeof(long), false) }, new INavigationPropertySingleInfo[] { new NavigationPropertySingleInfo<Syretec.Database.Entities.Person_CommunicationChannel, Syretec.Database.Entities.CommunicationChannel>("CommunicationChannel", src => src.CommunicationChannel), new NavigationPropertySingleInfo<Syretec.Database.Entities.Person_CommunicationChannel, Syretec.Database.Entities.PersonCommunicationChannelRelation>("PersonCommunicationChannelRelation", src => src.CommunicationChannelRelation), new NavigationPropertySingleInfo<Syretec.Database.Entities.Person_CommunicationChannel, Syretec.Database.Entities.Person>("Person", src => src.Person), new NavigationPropertySingleInfo<Syretec.Database.Entities.Person_CommunicationChannel, Syretec.Database.Entities.Tenant>("Tenant", src => src.Tenant) }, new INavigationPropertyListInfo[] { })
        {
            // Each lookup result is stored as is. Whatever the base returns for a name, including
            // null, becomes the value of the matching public property.
            this.iD = base.GetScalarProperty("ID");
            this.communicationChannelID = base.GetScalarProperty("CommunicationChannelID");
            this.communicationChannelRelationID = base.GetScalarProperty("CommunicationChannelRelationID");
            this.dateCreate = base.GetScalarProperty("DateCreate");
            this.dateModify = base.GetScalarProperty("DateModify");
            this.personID = base.GetScalarProperty("PersonID");
            this.rowVersion = base.GetScalarProperty("RowVersion");
            this.tenantID = base.GetScalarProperty("TenantID");

            this.communicationChannel = base.GetTarget("CommunicationChannel");
            this.communicationChannelRelation = base.GetTarget("CommunicationChannelRelation");
            this.person = base.GetTarget("Person");
            this.tenant = base.GetTarget("Tenant");
        }

        /// <summary>
        /// This is an explicit interface implementation, so QueryTypes of this type is reachable
        /// only through IPerson_CommunicationChannelInfo. It hands out the same base instance typed
        /// as the interface, which compiles only because the query-types class converts to it.
        /// </summary>
        IPerson_CommunicationChannelQuertyTypesInfo IPerson_CommunicationChannelInfo.QueryTypes { get { return base.QueryTypes; } }

        public IScalarPropertyInfo ID { get { return this.iD; } }
        public IScalarPropertyInfo CommunicationChannelID { get { return this.communicationChannelID; } }
        public IScalarPropertyInfo CommunicationChannelRelationID { get { return this.communicationChannelRelationID; } }
        public IScalarPropertyInfo DateCreate { get { return this.dateCreate; } }
        public IScalarPropertyInfo DateModify { get { return this.dateModify; } }
        public IScalarPropertyInfo PersonID { get { return this.personID; } }
        public IScalarPropertyInfo RowVersion { get { return this.rowVersion; } }
        public IScalarPropertyInfo TenantID { get { return this.tenantID; } }

        /// <summary>
        /// The navigation getters, like the scalar ones above, return the constructor's cached
        /// objects without a new lookup.
        /// </summary>
        public INavigationPropertySingleInfo CommunicationChannel { get { return this.communicationChannel; } }
        public INavigationPropertySingleInfo CommunicationChannelRelation { get { return this.communicationChannelRelation; } }
        public INavigationPropertySingleInfo Person { get { return this.person; } }
        public INavigationPropertySingleInfo Tenant { get { return this.tenant; } }
    }
}
