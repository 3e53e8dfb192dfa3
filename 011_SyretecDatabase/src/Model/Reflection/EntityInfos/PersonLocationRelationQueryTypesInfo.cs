using System.Linq.Expressions;
using Syretec.Database.Model.Linq;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;
using Syretec.Database.Entities;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// Default implementation of <see cref="IPersonLocationRelationQuertyTypesInfo"/>.
    /// </summary>
    internal class PersonLocationRelationQueryTypesInfo : EntityQueryTypesInfo<Syretec.Database.Entities.PersonLocationRelation>, IPersonLocationRelationQuertyTypesInfo
    {
        /// <summary>
        /// The info object containing entity query type info for 'byTenantID' entity query type on 'PersonLocationRelation' entity.
        /// </summary>
        EntityReferenceQueryType<Syretec.Database.Entities.PersonLocationRelation> byTenantID;

        /// <summary>
        /// The info object containing entity query type info for 'byTenantID' entity query type on 'PersonLocationRelation' entity.
        /// </summary>
        public EntityReferenceQueryType<Syretec.Database.Entities.PersonLocationRelation> ByTenantID
        {
            // Returns the query type resolved by name in the constructor.
            get
            {
                return byTenantID;
            }
        }

        /// <summary>
        /// Constructs an instance of <see cref="PersonLocationRelationQueryTypesInfo"/> class.
        /// </summary>
        public PersonLocationRelationQueryTypesInfo()
            : base("PersonLocationRelation", new IEntityQueryType[] { new EntityReferenceQueryType<Syretec.Database.Entities.PersonLocationRelation>("PersonLocationRelation", c => c.TenantID) })
        {
            // The cast relies on the single query type being registered as byTenantID, taken from
            // the TenantID selector.
            byTenantID = (EntityReferenceQueryType<Syretec.Database.Entities.PersonLocationRelation>)GetQueryTypeByName("byTenantID");
        }
    }
}
