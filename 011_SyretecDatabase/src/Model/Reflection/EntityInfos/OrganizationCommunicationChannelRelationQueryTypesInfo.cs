/*
 * Registers the query types for OrganizationCommunicationChannelRelation with the base
 * EntityQueryTypesInfo. Here that is a single EntityReferenceQueryType keyed on TenantID, and the
 * class keeps a typed reference to it.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    using Entities;

    using IReflection = Syretec.Database.Model.Reflection;
    using IQuery = Syretec.Database.Model.Query;

    internal class OrganizationCommunicationChannelRelationQueryTypesInfo : IReflection.EntityQueryTypesInfo<OrganizationCommunicationChannelRelation>, IOrganizationCommunicationChannelRelationQuertyTypesInfo
    {
        /// <summary>
        /// Constructor of the class.
        /// </summary>
        public OrganizationCommunicationChannelRelationQueryTypesInfo() : base("OrganizationCommunicationChannelRelation",
            new IQuery.IEntityQueryType[]
            {
                new IQuery.EntityReferenceQueryType<OrganizationCommunicationChannelRelation>("OrganizationCommunicationChannelRelation", c => c.TenantID),
            })
        {
            // The result of the name lookup is cast to
            // EntityReferenceQueryType<OrganizationCommunicationChannelRelation>. If it is an
            // object of another type, the constructor throws InvalidCastException; otherwise the
            // ByTenantID getter later returns whatever was stored here.
            this.byTenantID = (IQuery.EntityReferenceQueryType<OrganizationCommunicationChannelRelation>)this.GetQueryTypeByName("byTenantID");
        }

        private IQuery.EntityReferenceQueryType<OrganizationCommunicationChannelRelation> byTenantID;
        /// <summary>
        /// Get the ByTenantID query type.
        /// </summary>
        public IQuery.EntityReferenceQueryType<OrganizationCommunicationChannelRelation> ByTenantID { get { return this.byTenantID; } }
    }
}
