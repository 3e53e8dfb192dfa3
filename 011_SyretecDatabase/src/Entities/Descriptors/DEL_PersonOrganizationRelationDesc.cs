/*
 * Descriptor for DEL_PersonOrganizationRelation, made up of a fixed name and ID, a static
 * registration hook for the container, and a copy of the identity and bookkeeping properties from
 * one entity to another.
 */
namespace Syretec.Database.Entities.Descriptors;
using System;
using Syretec.Composition;

[ContainerRegistrationInfoClass]
public class DEL_PersonOrganizationRelationDesc : EntityDescriptorBase<IDEL_PersonOrganizationRelation, DEL_PersonOrganizationRelation>
{
    public const String EntityName = "DEL_PersonOrganizationRelation";
    public static int EntityNameID { get { return entitynameid; } }
    public const String EntityNameIDString = "20251";
    /// <summary>
    /// Set during static initialization from a literal that matches EntityNameIDString, so the two
    /// stay equal only while both literals are kept in step.
    /// </summary>
    private static int entitynameid = Int32.Parse("20251");

    public DEL_PersonOrganizationRelationDesc()
        : base(EntityName, EntityNameIDString)
    { }

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_PersonOrganizationRelationDesc>(c);
    }
    /// <summary>
    /// Target first, source second; only the six shared properties are set.
    /// </summary>
    public override void AssignFrom(IDEL_PersonOrganizationRelation toEntity, IDEL_PersonOrganizationRelation fromEntity)
    {
        toEntity.ID = fromEntity.ID;
        toEntity.DateCreate = fromEntity.DateCreate;
        toEntity.DateModify = fromEntity.DateModify;
        toEntity.DeletedItemID = fromEntity.DeletedItemID;
        toEntity.RowVersion = fromEntity.RowVersion;
        toEntity.TenantID = fromEntity.TenantID;
    }
}
