/*
 * Exposes reflection descriptors for the DEL_Organization_CommunicationChannel entity. It has
 * three single references, DelCommunicationChannel, Organization and Tenant, each with an ID
 * scalar, plus two further scalars and the ID, date and RowVersion scalars.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_Organization_CommunicationChannelInfo : Syretec.Database.Model.Reflection.IEntityInfo
    {
        Syretec.Database.Model.Reflection.IScalarPropertyInfo ID { get; }
        /// <summary>
        /// CommunicationChannelID and CommunicationChannelRelationID are scalars only, separate
        /// from DelCommunicationChannelID, and have no navigation member or query type.
        /// </summary>
        Syretec.Database.Model.Reflection.IScalarPropertyInfo CommunicationChannelID { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo CommunicationChannelRelationID { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DateCreate { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DateModify { get; }
        /// <summary>
        /// DelCommunicationChannel is the one reference here whose query type is the nullable
        /// variant.
        /// </summary>
        Syretec.Database.Model.Reflection.INavigationPropertySingleInfo DelCommunicationChannel { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo DelCommunicationChannelID { get; }
        Syretec.Database.Model.Reflection.INavigationPropertySingleInfo Organization { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo OrganizationID { get; }
        IDEL_Organization_CommunicationChannelQuertyTypesInfo QueryTypes { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo RowVersion { get; }
        Syretec.Database.Model.Reflection.INavigationPropertySingleInfo Tenant { get; }
        Syretec.Database.Model.Reflection.IScalarPropertyInfo TenantID { get; }
    }
}
