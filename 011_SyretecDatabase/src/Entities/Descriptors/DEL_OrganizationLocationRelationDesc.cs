/*
 * Gives EntityDescriptorBase the name and ID of DEL_OrganizationLocationRelation, registers the
 * descriptor with the container through a marked static method, and copies six shared properties
 * between entities.
 */
namespace Syretec.Database.Entities.Descriptors;
using System;
using Syretec.Composition;

[ContainerRegistrationInfoClass]
public class DEL_OrganizationLocationRelationDesc : EntityDescriptorBase<IDEL_OrganizationLocationRelation, DEL_OrganizationLocationRelation>
{
    public const String EntityName = "DEL_OrganizationLocationRelation";
    public static int EntityNameID { get { return entitynameid; } }
    /// <summary>
    /// Holds the same number as entitynameid, but the two literals are separate, so a changed ID
    /// has to be edited in both places.
    /// </summary>
    public const String EntityNameIDString = "20131";
    private static int entitynameid = Int32.Parse("20131");

    public DEL_OrganizationLocationRelationDesc()
        : base(EntityName, EntityNameIDString)
    { }

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_OrganizationLocationRelationDesc>(c);
    }
    /// <summary>
    /// The target ends with the source's RowVersion as well as its ID.
    /// </summary>
    public override void AssignFrom(IDEL_OrganizationLocationRelation toEntity, IDEL_OrganizationLocationRelation fromEntity)
    {
        toEntity.ID = fromEntity.ID;
        toEntity.DateCreate = fromEntity.DateCreate;
        toEntity.DateModify = fromEntity.DateModify;
        toEntity.DeletedItemID = fromEntity.DeletedItemID;
        toEntity.RowVersion = fromEntity.RowVersion;
        toEntity.TenantID = fromEntity.TenantID;
    }
}
