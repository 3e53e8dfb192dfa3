/*
 * Provides reflection metadata for OrganizationCommunicationChannelRelation. The base EntityInfo
 * is given the entity name, a new OrganizationCommunicationChannelRelationQueryTypesInfo, seven
 * scalar descriptors, a single navigation to Tenant and no list navigations. The constructor body
 * pulls each descriptor back by name into a field, and the read-only properties return those
 * fields. Its scalar set matches KeyWordInfo entry for entry and differs only in the entity type
 * and name.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    using System;
    using System.Linq.Expressions;

    using Entities;

    using IReflection = Syretec.Database.Model.Reflection;
    using IQuery = Syretec.Database.Model.Query;

    /// <summary>
    /// Entity info for OrganizationCommunicationChannelRelation.
    /// </summary>
    internal class OrganizationCommunicationChannelRelationInfo : IReflection.EntityInfo<OrganizationCommunicationChannelRelation, OrganizationCommunicationChannelRelationQueryTypesInfo>, IOrganizationCommunicationChannelRelationInfo
    {
        /// <summary>
        /// Constructor of the class.
        /// </summary>
        public OrganizationCommunicationChannelRelationInfo() : base("OrganizationCommunicationChannelRelation",
            new OrganizationCommunicationChannelRelationQueryTypesInfo(),
            new IReflection.IScalarPropertyInfo[]
            {
                new IReflection.ScalarPropertyInfo("ID", typeof(long), false, null),
                new IReflection.ScalarPropertyInfo("DateCreate", typeof(DateTime), false, null),
                new IReflection.ScalarPropertyInfo("DateModify", typeof(DateTime), false, null),
                new IReflection.ScalarPropertyInfo("Description", typeof(string), true, 1000),
                new IReflection.ScalarPropertyInfo("Name", typeof(string), false, 300),
                new IReflection.ScalarPropertyInfo("RowVersion", typeof(long), false, null),
                new IReflection.ScalarPropertyInfo("TenantID", typeof(long), false, null),
            },
            new IReflection.INavigationPropertySingleInfo[]
            {
                new IReflection.NavigationPropertySingleInfo<OrganizationCommunicationChannelRelation, Tenant>("Tenant", src => src.Tenant),
            },
            new IReflection.INavigationPropertyListInfo[]
            {
            })
        {
            // Each string must equal a name declared in this constructor's scalar array. The base
            // constructor has already run, so the arrays are in place when these calls are made.
            this.iD = this.GetScalarProperty("ID");
            this.dateCreate = this.GetScalarProperty("DateCreate");
            this.dateModify = this.GetScalarProperty("DateModify");
            this.description = this.GetScalarProperty("Description");
            this.name = this.GetScalarProperty("Name");
            this.rowVersion = this.GetScalarProperty("RowVersion");
            this.tenantID = this.GetScalarProperty("TenantID");
            // Tenant comes from the single-navigation array through GetTarget; because the list
            // array is empty, no GetTargetList call appears here.
            this.tenant = this.GetTarget("Tenant");
        }

        /// <summary>
        /// Explicit implementation, so code holding IOrganizationCommunicationChannelRelationInfo
        /// gets the base QueryTypes instance typed as
        /// IOrganizationCommunicationChannelRelationQuertyTypesInfo.
        /// </summary>
        IOrganizationCommunicationChannelRelationQuertyTypesInfo IOrganizationCommunicationChannelRelationInfo.QueryTypes => this.QueryTypes;

        /// <summary>
        /// Assigned only in the constructor; the getter below returns this stored reference on
        /// every call.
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

        /// <summary>
        /// Description is declared with true as its third argument and 1000 as its fourth, while
        /// Name, in the next field, uses false and 300.
        /// </summary>
        private IReflection.IScalarPropertyInfo description;
        /// <summary>
        /// Get the Description property.
        /// </summary>
        public IReflection.IScalarPropertyInfo Description { get { return this.description; } }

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

        /// <summary>
        /// Stores the descriptor for the related Tenant, whose selector is src =&gt; src.Tenant.
        /// </summary>
        private IReflection.INavigationPropertySingleInfo tenant;
        /// <summary>
        /// Get the Tenant property.
        /// </summary>
        public IReflection.INavigationPropertySingleInfo Tenant { get { return this.tenant; } }
   }
}
