/*
 * Registers the DEL_OrganizationCommunicationChannelRelation entity through
 * ContainerRegistrationHelperGeneral, and supplies its name, its numeric ID and a property copy
 * routine to EntityDescriptorBase.
 */
namespace Syretec.Database.Entities.Descriptors;
using System;
using Syretec.Composition;

[ContainerRegistrationInfoClass]
public class DEL_OrganizationCommunicationChannelRelationDesc : EntityDescriptorBase<IDEL_OrganizationCommunicationChannelRelation, DEL_OrganizationCommunicationChannelRelation>
{
    public const String EntityName = "DEL_OrganizationCommunicationChannelRelation";
    /// <summary>
    /// Read-only view of the parsed ID; callers that need the number use this, while
    /// EntityNameIDString serves where text is wanted, as in the base constructor.
    /// </summary>
    public static int EntityNameID { get { return entitynameid; } }
    public const String EntityNameIDString = "20111";
    private static int entitynameid = Int32.Parse("20111");

    public DEL_OrganizationCommunicationChannelRelationDesc()
        : base(EntityName, EntityNameIDString)
    { }

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_OrganizationCommunicationChannelRelationDesc>(c);
    }
    /// <summary>
    /// Sets the identity, the two dates, DeletedItemID, RowVersion and TenantID; nothing else is
    /// carried over.
    /// </summary>
    public override void AssignFrom(IDEL_OrganizationCommunicationChannelRelation toEntity, IDEL_OrganizationCommunicationChannelRelation fromEntity)
    {
        toEntity.ID = fromEntity.ID;
        toEntity.DateCreate = fromEntity.DateCreate;
        toEntity.DateModify = fromEntity.DateModify;
        toEntity.DeletedItemID = fromEntity.DeletedItemID;
        toEntity.RowVersion = fromEntity.RowVersion;
        toEntity.TenantID = fromEntity.TenantID;
    }
}
