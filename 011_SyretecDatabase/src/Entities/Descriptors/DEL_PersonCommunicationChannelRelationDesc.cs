/*
 * Supplies DEL_PersonCommunicationChannelRelation's name and ID to the descriptor base, registers
 * the descriptor with the container, and copies the identity, date, deleted-item, version and
 * tenant properties between entities.
 */
namespace Syretec.Database.Entities.Descriptors;
using System;
using Syretec.Composition;

[ContainerRegistrationInfoClass]
public class DEL_PersonCommunicationChannelRelationDesc : EntityDescriptorBase<IDEL_PersonCommunicationChannelRelation, DEL_PersonCommunicationChannelRelation>
{
    public const String EntityName = "DEL_PersonCommunicationChannelRelation";
    public static int EntityNameID { get { return entitynameid; } }
    public const String EntityNameIDString = "20211";
    private static int entitynameid = Int32.Parse("20211");

    /// <summary>
    /// Needs no arguments, because the name and ID string come from this class's constants.
    /// </summary>
    public DEL_PersonCommunicationChannelRelationDesc()
        : base(EntityName, EntityNameIDString)
    { }

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_PersonCommunicationChannelRelationDesc>(c);
    }
    /// <summary>
    /// Properties set here on the target are replaced outright, with no check on whether the two
    /// entities share an ID or tenant.
    /// </summary>
    public override void AssignFrom(IDEL_PersonCommunicationChannelRelation toEntity, IDEL_PersonCommunicationChannelRelation fromEntity)
    {
        toEntity.ID = fromEntity.ID;
        toEntity.DateCreate = fromEntity.DateCreate;
        toEntity.DateModify = fromEntity.DateModify;
        toEntity.DeletedItemID = fromEntity.DeletedItemID;
        toEntity.RowVersion = fromEntity.RowVersion;
        toEntity.TenantID = fromEntity.TenantID;
    }
}
