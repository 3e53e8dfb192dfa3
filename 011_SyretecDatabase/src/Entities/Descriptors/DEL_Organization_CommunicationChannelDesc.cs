/*
 * Descriptor for DEL_Organization_CommunicationChannel, an entity whose properties are mostly IDs
 * (OrganizationID, CommunicationChannelID and others). The class registers itself with the
 * container and copies those IDs, plus the bookkeeping fields, from one entity to another.
 */
namespace Syretec.Database.Entities.Descriptors;
using System;
using Syretec.Composition;

[ContainerRegistrationInfoClass]
public class DEL_Organization_CommunicationChannelDesc : EntityDescriptorBase<IDEL_Organization_CommunicationChannel, DEL_Organization_CommunicationChannel>
{
    public const String EntityName = "DEL_Organization_CommunicationChannel";
    public static int EntityNameID { get { return entitynameid; } }
    public const String EntityNameIDString = "20121";
    /// <summary>
    /// Initialized once per type from the literal; Int32.Parse would throw here, at type
    /// initialization, if that literal were not a whole number.
    /// </summary>
    private static int entitynameid = Int32.Parse("20121");

    public DEL_Organization_CommunicationChannelDesc()
        : base(EntityName, EntityNameIDString)
    { }

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_Organization_CommunicationChannelDesc>(c);
    }
    /// <summary>
    /// CommunicationChannelID and DelCommunicationChannelID are copied as separate values; neither
    /// is derived from the other here.
    /// </summary>
    public override void AssignFrom(IDEL_Organization_CommunicationChannel toEntity, IDEL_Organization_CommunicationChannel fromEntity)
    {
        toEntity.ID = fromEntity.ID;
        toEntity.CommunicationChannelID = fromEntity.CommunicationChannelID;
        toEntity.CommunicationChannelRelationID = fromEntity.CommunicationChannelRelationID;
        toEntity.DateCreate = fromEntity.DateCreate;
        toEntity.DateModify = fromEntity.DateModify;
        toEntity.DelCommunicationChannelID = fromEntity.DelCommunicationChannelID;
        toEntity.OrganizationID = fromEntity.OrganizationID;
        toEntity.RowVersion = fromEntity.RowVersion;
        toEntity.TenantID = fromEntity.TenantID;
    }
}
