/*
 * Holds the reference query types for DEL_Organization_CommunicationChannel, one per single
 * navigation of IDEL_Organization_CommunicationChannelInfo.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_Organization_CommunicationChannelQuertyTypesInfo : Syretec.Database.Model.Reflection.IEntityQueryTypesInfo
    {
        /// <summary>
        /// Typed as EntityReferenceNullableQueryType, unlike ByOrganizationID and ByTenantID, so
        /// callers work with a different query type for this reference than for the other two.
        /// </summary>
        Syretec.Database.Model.Query.EntityReferenceNullableQueryType<Syretec.Database.Entities.DEL_Organization_CommunicationChannel> ByDelCommunicationChannelID { get; }
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Organization_CommunicationChannel> ByOrganizationID { get; }
        Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Organization_CommunicationChannel> ByTenantID { get; }
    }
}
