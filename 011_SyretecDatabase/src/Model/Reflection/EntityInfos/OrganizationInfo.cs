/*
 * Describes the Organization entity for the reflection layer and, unlike the other entity infos
 * here, declares list navigations as well as scalars and a single navigation. The base EntityInfo
 * receives the name, a new OrganizationQueryTypesInfo, eight scalar descriptors, the Tenant
 * navigation and two list navigations. Each list navigation has one selector for the collection on
 * Organization and one for OrganizationID on the target type. The constructor body then reads all
 * of them back by name into fields for the read-only getters.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    using System;
    using System.Linq.Expressions;

    using Entities;

    using IReflection = Syretec.Database.Model.Reflection;
    using IQuery = Syretec.Database.Model.Query;

    /// <summary>
    /// Entity info for Organization.
    /// </summary>
    internal class OrganizationInfo : IReflection.EntityInfo<Organization, OrganizationQueryTypesInfo>, IOrganizationInfo
    {
        /// <summary>
        /// Constructor of the class.
        /// </summary>
        public OrganizationInfo() : base("Organization",
            new OrganizationQueryTypesInfo(),
            new IReflection.IScalarPropertyInfo[]
            {
                new IReflection.ScalarPropertyInfo("ID", typeof(long), false, null),
                new IReflection.ScalarPropertyInfo("DateCreate", typeof(DateTime), false, null),
                new IReflection.ScalarPropertyInfo("DateModify", typeof(DateTime), false, null),
                new IReflection.ScalarPropertyInfo("Description", typeof(string), true, 1000),
                new IReflection.ScalarPropertyInfo("FullName", typeof(string), true, 200),
                new IReflection.ScalarPropertyInfo("Name", typeof(string), false, 300),
                new IReflection.ScalarPropertyInfo("RowVersion", typeof(long), false, null),
                new IReflection.ScalarPropertyInfo("TenantID", typeof(long), false, null),
            },
            new IReflection.INavigationPropertySingleInfo[]
            {
                new IReflection.NavigationPropertySingleInfo<Organization, Tenant>("Tenant", src => src.Tenant),
            },
            new IReflection.INavigationPropertyListInfo[]
            {
                new IReflection.NavigationPropertyListInfo<Organization, Organization_CommunicationChannel>("Organization_CommunicationChannel", src => src.CommunicationChannels, target => target.OrganizationID),
                new IReflection.NavigationPropertyListInfo<Organization, Organization_Location>("Organization_Location", src => src.Locations, target => target.OrganizationID),
            })
        {
            // Scalar lookups must use the names from the scalar array. FullName, passed with true
            // and 200, is the entry Organization has beyond the KeyWordInfo set.
            this.iD = this.GetScalarProperty("ID");
            this.dateCreate = this.GetScalarProperty("DateCreate");
            this.dateModify = this.GetScalarProperty("DateModify");
            this.description = this.GetScalarProperty("Description");
            this.fullName = this.GetScalarProperty("FullName");
            this.name = this.GetScalarProperty("Name");
            this.rowVersion = this.GetScalarProperty("RowVersion");
            this.tenantID = this.GetScalarProperty("TenantID");
            // Tenant is looked up with GetTarget because it was declared among the single
            // navigations.
            this.tenant = this.GetTarget("Tenant");
            // List navigations are read with GetTargetList. Each declared entry pairs a selector
            // for the collection on Organization with a selector for OrganizationID on the related
            // type, which ties each related item back to its Organization.
            this.communicationChannels = this.GetTargetList("CommunicationChannels");
            this.locations = this.GetTargetList("Locations");
        }

        /// <summary>
        /// Explicit member that exposes the base QueryTypes, an OrganizationQueryTypesInfo, as
        /// IOrganizationQuertyTypesInfo.
        /// </summary>
        IOrganizationQuertyTypesInfo IOrganizationInfo.QueryTypes => this.QueryTypes;

        /// <summary>
        /// Set once in the constructor, like every descriptor field in this class, and never
        /// reassigned.
        /// </summary>
        private IReflection.IScalarPropertyInfo iD;
        /// <summary>
        /// Get the ID property.
        /// </summary>
        public IReflection.IScalarPropertyInfo ID { get { return this.iD; } }

        private IReflection.IScalarPropertyInfo dateCreate;
        /// <summary>
        /// Get the DateCreate property.
        /// </summary>
        public IReflection.IScalarPropertyInfo DateCreate { get { return this.dateCreate; } }

        private IReflection.IScalarPropertyInfo dateModify;
        /// <summary>
        /// Get the DateModify property.
        /// </summary>
        public IReflection.IScalarPropertyInfo DateModify { get { return this.dateModify; } }

        private IReflection.IScalarPropertyInfo description;
        /// <summary>
        /// Get the Description property.
        /// </summary>
        public IReflection.IScalarPropertyInfo Description { get { return this.description; } }

        /// <summary>
        /// Holds the FullName descriptor, the one scalar Organization declares beyond ID, the two
        /// dates, Description, Name, RowVersion and TenantID.
        /// </summary>
        private IReflection.IScalarPropertyInfo fullName;
        /// <summary>
        /// Get the FullName property.
        /// </summary>
        public IReflection.IScalarPropertyInfo FullName { get { return this.fullName; } }

        private IReflection.IScalarPropertyInfo name;
        /// <summary>
        /// Get the Name property.
        /// </summary>
        public IReflection.IScalarPropertyInfo Name { get { return this.name; } }

        private IReflection.IScalarPropertyInfo rowVersion;
        /// <summary>
        /// Get the RowVersion property.
        /// </summary>
        public IReflection.IScalarPropertyInfo RowVersion { get { return this.rowVersion; } }

        private IReflection.IScalarPropertyInfo tenantID;
        /// <summary>
        /// Get the TenantID property.
        /// </summary>
        public IReflection.IScalarPropertyInfo TenantID { get { return this.tenantID; } }

        private IReflection.INavigationPropertySingleInfo tenant;
        /// <summary>
        /// Get the Tenant property.
        /// </summary>
        public IReflection.INavigationPropertySingleInfo Tenant { get { return this.tenant; } }

        /// <summary>
        /// Typed as INavigationPropertyListInfo because it describes a collection of
        /// Organization_CommunicationChannel items, declared with the selectors src =&gt;
        /// src.CommunicationChannels and target =&gt; target.OrganizationID.
        /// </summary>
        private IReflection.INavigationPropertyListInfo communicationChannels;
        /// <summary>
        /// Get the CommunicationChannels property.
        /// </summary>
        public IReflection.INavigationPropertyListInfo CommunicationChannels { get { return this.communicationChannels; } }

        /// <summary>
        /// List descriptor for the Organization_Location items, reached from Organization through
        /// src =&gt; src.Locations and tied back through target.OrganizationID.
        /// </summary>
        private IReflection.INavigationPropertyListInfo locations;
        /// <summary>
        /// Get the Locations property.
        /// </summary>
        public IReflection.INavigationPropertyListInfo Locations { get { return this.locations; } }
   }
}
