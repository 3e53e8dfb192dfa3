/*
 * Registers a descriptor for DEL_PersonLocationRelation and gives it a copy routine for the six
 * properties it has in common with the other relation descriptors.
 */
namespace Syretec.Database.Entities.Descriptors;
using System;
using Syretec.Composition;

[ContainerRegistrationInfoClass]
public class DEL_PersonLocationRelationDesc : EntityDescriptorBase<IDEL_PersonLocationRelation, DEL_PersonLocationRelation>
{
    /// <summary>
    /// Passed to the base constructor, so it sets the entity name that the base class is built
    /// with.
    /// </summary>
    public const String EntityName = "DEL_PersonLocationRelation";
    public static int EntityNameID { get { return entitynameid; } }
    public const String EntityNameIDString = "20231";
    private static int entitynameid = Int32.Parse("20231");

    public DEL_PersonLocationRelationDesc()
        : base(EntityName, EntityNameIDString)
    { }

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_PersonLocationRelationDesc>(c);
    }
    /// <summary>
    /// No value is transformed; each target property simply takes the source's value, ID included,
    /// and a null argument throws before anything changes.
    /// </summary>
    public override void AssignFrom(IDEL_PersonLocationRelation toEntity, IDEL_PersonLocationRelation fromEntity)
    {
        toEntity.ID = fromEntity.ID;
        toEntity.DateCreate = fromEntity.DateCreate;
        toEntity.DateModify = fromEntity.DateModify;
        toEntity.DeletedItemID = fromEntity.DeletedItemID;
        toEntity.RowVersion = fromEntity.RowVersion;
        toEntity.TenantID = fromEntity.TenantID;
    }
}
