/*
 * Builds the set of query types for KeyWord. The base receives one EntityReferenceQueryType that
 * selects TenantID, and the constructor keeps a typed reference to it for the ByTenantID getter.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    using Entities;

    using IReflection = Syretec.Database.Model.Reflection;
    using IQuery = Syretec.Database.Model.Query;

    internal class KeyWordQueryTypesInfo : IReflection.EntityQueryTypesInfo<KeyWord>, IKeyWordQuertyTypesInfo
    {
        /// <summary>
        /// Constructor of the class.
        /// </summary>
        public KeyWordQueryTypesInfo() : base("KeyWord",
            new IQuery.IEntityQueryType[]
            {
                new IQuery.EntityReferenceQueryType<KeyWord>("KeyWord", c => c.TenantID),
            })
        {
            // The cast needs the entry found under this name to be an
            // EntityReferenceQueryType<KeyWord>; an object of any other type makes the constructor
            // throw InvalidCastException.
            this.byTenantID = (IQuery.EntityReferenceQueryType<KeyWord>)this.GetQueryTypeByName("byTenantID");
        }

        private IQuery.EntityReferenceQueryType<KeyWord> byTenantID;
        /// <summary>
        /// Get the ByTenantID query type.
        /// </summary>
        public IQuery.EntityReferenceQueryType<KeyWord> ByTenantID { get { return this.byTenantID; } }
    }
}
