/*
 * Declares the query types for DEL_Person_CommunicationChannel. The constructor builds three
 * reference queries from expressions selecting DelCommunicationChannelID, PersonID and TenantID,
 * and hands them to the base class. It then fetches each back by name into a field. The query type
 * class follows the key's type: the nullable long? key gets EntityReferenceNullableQueryType and
 * the two long keys get EntityReferenceQueryType.
 */
using Syretec.Database.Entities;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;
using System.Linq.Expressions;
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    internal class DEL_Person_CommunicationChannelQueryTypesInfo : EntityQueryTypesInfo<DEL_Person_CommunicationChannel>, IDEL_Person_CommunicationChannelQuertyTypesInfo, IEntityQueryTypesInfo
    {
        /// <summary>
        /// The only nullable query here, because DelCommunicationChannelID is declared as long? on
        /// the entity. Its field and property type must stay EntityReferenceNullableQueryType to
        /// match.
        /// </summary>
        private EntityReferenceNullableQueryType<DEL_Person_CommunicationChannel> byDelCommunicationChannelID;
        private EntityReferenceQueryType<DEL_Person_CommunicationChannel> byPersonID;
        private EntityReferenceQueryType<DEL_Person_CommunicationChannel> byTenantID;
        /// <summary>
        /// Each property returns the field set in the constructor. No lookup happens on read.
        /// </summary>
        public EntityReferenceNullableQueryType<DEL_Person_CommunicationChannel> ByDelCommunicationChannelID
        {
            get
            {
                return this.byDelCommunicationChannelID;
            }
        }
        public EntityReferenceQueryType<DEL_Person_CommunicationChannel> ByPersonID
        {
            get
            {
                return this.byPersonID;
            }
        }
        public EntityReferenceQueryType<DEL_Person_CommunicationChannel> ByTenantID
        {
            get
            {
                return this.byTenantID;
            }
        }
        /// <summary>
        /// The first entry's expression returns long?, which is why it is built as
        /// EntityReferenceNullableQueryType. The other two return long. Every entry receives the
        /// entity name as its first argument, and the expressions remain trees so the selected
        /// member can be inspected.
        /// </summary>
        public DEL_Person_CommunicationChannelQueryTypesInfo()
            : base("DEL_Person_CommunicationChannel", new IEntityQueryType[3]
            {
            (IEntityQueryType)new EntityReferenceNullableQueryType<DEL_Person_CommunicationChannel>("DEL_Person_CommunicationChannel", (Expression<global::System.Func<DEL_Person_CommunicationChannel,long?>>)(c => c.DelCommunicationChannelID)),
            (IEntityQueryType)new EntityReferenceQueryType<DEL_Person_CommunicationChannel>("DEL_Person_CommunicationChannel", (Expression<global::System.Func<DEL_Person_CommunicationChannel,long>>)(c => c.PersonID)),
            (IEntityQueryType)new EntityReferenceQueryType<DEL_Person_CommunicationChannel>("DEL_Person_CommunicationChannel", (Expression<global::System.Func<DEL_Person_CommunicationChannel,long>>)(c => c.TenantID))
            })
        {
            // Runs after the base constructor has stored the array. Each cast requires the entry
            // found under the given name to be of the matching query type class, nullable for the
            // first and non-nullable for the other two.
            this.byDelCommunicationChannelID = (EntityReferenceNullableQueryType<DEL_Person_CommunicationChannel>)this.GetQueryTypeByName("byDelCommunicationChannelID");
            this.byPersonID = (EntityReferenceQueryType<DEL_Person_CommunicationChannel>)this.GetQueryTypeByName("byPersonID");
            this.byTenantID = (EntityReferenceQueryType<DEL_Person_CommunicationChannel>)this.GetQueryTypeByName("byTenantID");
        }
    }
}
