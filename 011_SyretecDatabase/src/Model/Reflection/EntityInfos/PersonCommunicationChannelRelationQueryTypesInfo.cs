using System.Linq.Expressions;
using Syretec.Database.Model.Linq;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;
using Syretec.Database.Entities;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// Default implementation of <see cref="IPersonCommunicationChannelRelationQuertyTypesInfo"/>.
    /// </summary>
    internal class PersonCommunicationChannelRelationQueryTypesInfo : EntityQueryTypesInfo<Syretec.Database.Entities.PersonCommunicationChannelRelation>, IPersonCommunicationChannelRelationQuertyTypesInfo
    {
        /// <summary>
        /// The info object containing entity query type info for 'byTenantID' entity query type on 'PersonCommunicationChannelRelation' entity.
        /// </summary>
        EntityReferenceQueryType<Syretec.Database.Entities.PersonCommunicationChannelRelation> byTenantID;

        /// <summary>
        /// The info object containing entity query type info for 'byTenantID' entity query type on 'PersonCommunicationChannelRelation' entity.
        /// </summary>
        public EntityReferenceQueryType<Syretec.Database.Entities.PersonCommunicationChannelRelation> ByTenantID
        {
            // Returns the query type resolved by name in the constructor.
            get
            {
                return byTenantID;
            }
        }

        /// <summary>
        /// Constructs an instance of <see cref="PersonCommunicationChannelRelationQueryTypesInfo"/> class.
        /// </summary>
        public PersonCommunicationChannelRelationQueryTypesInfo()
            : base("PersonCommunicationChannelRelation", new IEntityQueryType[] { new EntityReferenceQueryType<Syretec.Database.Entities.PersonCommunicationChannelRelation>("PersonCommunicationChannelRelation", c => c.TenantID) })
        {
            // The cast assumes the base registers the only query type under the name byTenantID,
            // derived from the TenantID member in the selector; renaming that member changes the
            // lookup name.
            byTenantID = (EntityReferenceQueryType<Syretec.Database.Entities.PersonCommunicationChannelRelation>)GetQueryTypeByName("byTenantID");
        }
    }
}
