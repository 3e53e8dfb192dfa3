using System.Linq.Expressions;
using Syretec.Database.Model.Linq;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;
using Syretec.Database.Entities;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// Default implementation of <see cref="IPersonOrganizationRelationQuertyTypesInfo"/>.
    /// </summary>
    internal class PersonOrganizationRelationQueryTypesInfo : EntityQueryTypesInfo<Syretec.Database.Entities.PersonOrganizationRelation>, IPersonOrganizationRelationQuertyTypesInfo
    {
        /// <summary>
        /// The info object containing entity query type info for 'byTenantID' entity query type on 'PersonOrganizationRelation' entity.
        /// </summary>
        EntityReferenceQueryType<Syretec.Database.Entities.PersonOrganizationRelation> byTenantID;

        /// <summary>
        /// The info object containing entity query type info for 'byTenantID' entity query type on 'PersonOrganizationRelation' entity.
        /// </summary>
        public EntityReferenceQueryType<Syretec.Database.Entities.PersonOrganizationRelation> ByTenantID
        {
            // Returns the query type resolved by name in the constructor.
            get
            {
                return byTenantID;
            }
        }

        /// <summary>
        /// Constructs an instance of <see cref="PersonOrganizationRelationQueryTypesInfo"/> class.
        /// </summary>
        public PersonOrganizationRelationQueryTypesInfo()
            : base("PersonOrganizationRelation", new IEntityQueryType[] { new EntityReferenceQueryType<Syretec.Database.Entities.PersonOrganizationRelation>("PersonOrganizationRelation", c => c.TenantID) })
        {
            // The cast relies on the single query type being registered as byTenantID, taken from
            // the TenantID selector.
            byTenantID = (EntityReferenceQueryType<Syretec.Database.Entities.PersonOrganizationRelation>)GetQueryTypeByName("byTenantID");
        }
    }
}
