/*
 * Defines the query types available for Location, which here is one EntityReferenceQueryType over
 * TenantID. It stores a typed reference to that entry so ByTenantID needs no lookup or cast at
 * call time.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    using Entities;

    using IReflection = Syretec.Database.Model.Reflection;
    using IQuery = Syretec.Database.Model.Query;

    internal class LocationQueryTypesInfo : IReflection.EntityQueryTypesInfo<Location>, ILocationQuertyTypesInfo
    {
        /// <summary>
        /// Constructor of the class.
        /// </summary>
        public LocationQueryTypesInfo() : base("Location",
            new IQuery.IEntityQueryType[]
            {
                new IQuery.EntityReferenceQueryType<Location>("Location", c => c.TenantID),
            })
        {
            // Runs after the base constructor has received the array; if the lookup returns an
            // object of any type other than EntityReferenceQueryType<Location>, this cast throws
            // InvalidCastException.
            this.byTenantID = (IQuery.EntityReferenceQueryType<Location>)this.GetQueryTypeByName("byTenantID");
        }

        private IQuery.EntityReferenceQueryType<Location> byTenantID;
        /// <summary>
        /// Get the ByTenantID query type.
        /// </summary>
        public IQuery.EntityReferenceQueryType<Location> ByTenantID { get { return this.byTenantID; } }
    }
}
