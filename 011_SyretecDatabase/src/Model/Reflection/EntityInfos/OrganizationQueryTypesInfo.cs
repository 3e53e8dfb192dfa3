/*
 * Sets up the query types for Organization. One EntityReferenceQueryType that selects TenantID is
 * passed to the base, and the constructor keeps it, typed, for the ByTenantID getter.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    using Entities;

    using IReflection = Syretec.Database.Model.Reflection;
    using IQuery = Syretec.Database.Model.Query;

    internal class OrganizationQueryTypesInfo : IReflection.EntityQueryTypesInfo<Organization>, IOrganizationQuertyTypesInfo
    {
        /// <summary>
        /// Constructor of the class.
        /// </summary>
        public OrganizationQueryTypesInfo() : base("Organization",
            new IQuery.IEntityQueryType[]
            {
                new IQuery.EntityReferenceQueryType<Organization>("Organization", c => c.TenantID),
            })
        {
            // Cast from the base lookup result; it throws InvalidCastException if the object found
            // under that name is of a type other than EntityReferenceQueryType<Organization>.
            this.byTenantID = (IQuery.EntityReferenceQueryType<Organization>)this.GetQueryTypeByName("byTenantID");
        }

        private IQuery.EntityReferenceQueryType<Organization> byTenantID;
        /// <summary>
        /// Get the ByTenantID query type.
        /// </summary>
        public IQuery.EntityReferenceQueryType<Organization> ByTenantID { get { return this.byTenantID; } }
    }
}
