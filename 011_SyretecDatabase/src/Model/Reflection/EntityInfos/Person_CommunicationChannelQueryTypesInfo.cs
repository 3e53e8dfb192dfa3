using System.Linq.Expressions;
using Syretec.Database.Model.Linq;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;
using Syretec.Database.Entities;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// Default implementation of <see cref="IPerson_CommunicationChannelQuertyTypesInfo"/>.
    /// </summary>
    internal class Person_CommunicationChannelQueryTypesInfo : EntityQueryTypesInfo<Syretec.Database.Entities.Person_CommunicationChannel>, IPerson_CommunicationChannelQuertyTypesInfo
    {
        /// <summary>
        /// The info object containing entity query type info for 'byCommunicationChannelID' entity query type on 'Person_CommunicationChannel' entity.
        /// </summary>
        EntityReferenceQueryType<Syretec.Database.Entities.Person_CommunicationChannel> byCommunicationChannelID;

        /// <summary>
        /// The info object containing entity query type info for 'byCommunicationChannelRelationID' entity query type on 'Person_CommunicationChannel' entity.
        /// </summary>
        EntityReferenceNullableQueryType<Syretec.Database.Entities.Person_CommunicationChannel> byCommunicationChannelRelationID;

        /// <summary>
        /// The info object containing entity query type info for 'byPersonID' entity query type on 'Person_CommunicationChannel' entity.
        /// </summary>
        EntityReferenceQueryType<Syretec.Database.Entities.Person_CommunicationChannel> byPersonID;

        /// <summary>
        /// The info object containing entity query type info for 'byTenantID' entity query type on 'Person_CommunicationChannel' entity.
        /// </summary>
        EntityReferenceQueryType<Syretec.Database.Entities.Person_CommunicationChannel> byTenantID;

        /// <summary>
        /// The info object containing entity query type info for 'byCommunicationChannelID' entity query type on 'Person_CommunicationChannel' entity.
        /// </summary>
        public EntityReferenceQueryType<Syretec.Database.Entities.Person_CommunicationChannel> ByCommunicationChannelID
        {
            // Filters link rows by the channel they point to; the column is required, so every
            // link has one channel.
            get
            {
                return byCommunicationChannelID;
            }
        }

        /// <summary>
        /// The info object containing entity query type info for 'byCommunicationChannelRelationID' entity query type on 'Person_CommunicationChannel' entity.
        /// </summary>
        public EntityReferenceNullableQueryType<Syretec.Database.Entities.Person_CommunicationChannel> ByCommunicationChannelRelationID
        {
            // This is the nullable variant because CommunicationChannelRelationID may be empty; a
            // link without a relation type is still valid and must be matched with null-aware
            // comparison.
            get
            {
                return byCommunicationChannelRelationID;
            }
        }

        /// <summary>
        /// The info object containing entity query type info for 'byPersonID' entity query type on 'Person_CommunicationChannel' entity.
        /// </summary>
        public EntityReferenceQueryType<Syretec.Database.Entities.Person_CommunicationChannel> ByPersonID
        {
            // Filters by the owning person; this is the same PersonID column the person's
            // CommunicationChannels list joins on.
            get
            {
                return byPersonID;
            }
        }

        /// <summary>
        /// The info object containing entity query type info for 'byTenantID' entity query type on 'Person_CommunicationChannel' entity.
        /// </summary>
        public EntityReferenceQueryType<Syretec.Database.Entities.Person_CommunicationChannel> ByTenantID
        {
            // Filters link rows by tenant, so a tenant filter can apply to links without joining
            // through the person.
            get
            {
                return byTenantID;
            }
        }

        /// <summary>
        /// Constructs an instance of <see cref="Person_CommunicationChannelQueryTypesInfo"/> class.
        /// </summary>
        public Person_CommunicationChannelQueryTypesInfo()
            : base("Person_CommunicationChannel", new IEntityQueryType[] { new EntityReferenceQueryType<Syretec.Database.Entities.Person_CommunicationChannel>("Person_CommunicationChannel", c => c.CommunicationChannelID), new EntityReferenceNullableQueryType<Syretec.Database.Entities.Person_CommunicationChannel>("Person_CommunicationChannel", c => c.CommunicationChannelRelationID), new EntityReferenceQueryType<Syretec.Database.Entities.Person_CommunicationChannel>("Person_CommunicationChannel", c => c.PersonID), new EntityReferenceQueryType<Syretec.Database.Entities.Person_CommunicationChannel>("Person_CommunicationChannel", c => c.TenantID) })
        {
            // Each name is taken from the selector member, prefixed with by; the four lookups must
            // match the four entries in the base array.
            byCommunicationChannelID = (EntityReferenceQueryType<Syretec.Database.Entities.Person_CommunicationChannel>)GetQueryTypeByName("byCommunicationChannelID");
            // The cast must be to the nullable query type, because the base array registers this
            // selector with EntityReferenceNullableQueryType; casting to the non-nullable type
            // would throw InvalidCastException.
            byCommunicationChannelRelationID = (EntityReferenceNullableQueryType<Syretec.Database.Entities.Person_CommunicationChannel>)GetQueryTypeByName("byCommunicationChannelRelationID");
            byPersonID = (EntityReferenceQueryType<Syretec.Database.Entities.Person_CommunicationChannel>)GetQueryTypeByName("byPersonID");
            // The tenant query type is resolved last, but order does not matter, since each lookup
            // is by name.
            byTenantID = (EntityReferenceQueryType<Syretec.Database.Entities.Person_CommunicationChannel>)GetQueryTypeByName("byTenantID");
        }
    }
}
