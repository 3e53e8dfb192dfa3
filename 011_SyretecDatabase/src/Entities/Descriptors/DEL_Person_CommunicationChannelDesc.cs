/*
 * Describes DEL_Person_CommunicationChannel for the container, and copies its person and
 * communication-channel ID properties, plus the bookkeeping ones, from one entity to another.
 */
namespace Syretec.Database.Entities.Descriptors;
using System;
using Syretec.Composition;

[ContainerRegistrationInfoClass]
public class DEL_Person_CommunicationChannelDesc : EntityDescriptorBase<IDEL_Person_CommunicationChannel, DEL_Person_CommunicationChannel>
{
    public const String EntityName = "DEL_Person_CommunicationChannel";
    /// <summary>
    /// Returns the static int parsed when the class was first used, sparing callers a parse of
    /// EntityNameIDString.
    /// </summary>
    public static int EntityNameID { get { return entitynameid; } }
    public const String EntityNameIDString = "20221";
    private static int entitynameid = Int32.Parse("20221");

    public DEL_Person_CommunicationChannelDesc()
        : base(EntityName, EntityNameIDString)
    { }

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_Person_CommunicationChannelDesc>(c);
    }
    /// <summary>
    /// Unlike DEL_PersonCommunicationChannelRelationDesc, this copy sets no DeletedItemID; it moves
    /// PersonID, the three channel-related IDs and the shared fields.
    /// </summary>
    public override void AssignFrom(IDEL_Person_CommunicationChannel toEntity, IDEL_Person_CommunicationChannel fromEntity)
    {
        toEntity.ID = fromEntity.ID;
        toEntity.CommunicationChannelID = fromEntity.CommunicationChannelID;
        toEntity.CommunicationChannelRelationID = fromEntity.CommunicationChannelRelationID;
        toEntity.DateCreate = fromEntity.DateCreate;
        toEntity.DateModify = fromEntity.DateModify;
        toEntity.DelCommunicationChannelID = fromEntity.DelCommunicationChannelID;
        toEntity.PersonID = fromEntity.PersonID;
        toEntity.RowVersion = fromEntity.RowVersion;
        toEntity.TenantID = fromEntity.TenantID;
    }
}
