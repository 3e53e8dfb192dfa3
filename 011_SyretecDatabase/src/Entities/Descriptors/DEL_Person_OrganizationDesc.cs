/*
 * Describes DEL_Person_Organization for container registration and copies PersonID,
 * OrganizationID, OrganizationRelationID and the bookkeeping properties between two entities.
 */
namespace Syretec.Database.Entities.Descriptors;
using System;
using Syretec.Composition;

[ContainerRegistrationInfoClass]
public class DEL_Person_OrganizationDesc : EntityDescriptorBase<IDEL_Person_Organization, DEL_Person_Organization>
{
    public const String EntityName = "DEL_Person_Organization";
    public static int EntityNameID { get { return entitynameid; } }
    public const String EntityNameIDString = "20261";
    /// <summary>
    /// Parsed from "20261" at type initialization; it must agree with EntityNameIDString above,
    /// since the base class receives the string while callers read this int.
    /// </summary>
    private static int entitynameid = Int32.Parse("20261");

    public DEL_Person_OrganizationDesc()
        : base(EntityName, EntityNameIDString)
    { }

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_Person_OrganizationDesc>(c);
    }
    /// <summary>
    /// Has no DeletedItemID to copy, unlike DEL_PersonOrganizationRelationDesc.
    /// </summary>
    public override void AssignFrom(IDEL_Person_Organization toEntity, IDEL_Person_Organization fromEntity)
    {
        toEntity.ID = fromEntity.ID;
        toEntity.DateCreate = fromEntity.DateCreate;
        toEntity.DateModify = fromEntity.DateModify;
        toEntity.OrganizationID = fromEntity.OrganizationID;
        toEntity.OrganizationRelationID = fromEntity.OrganizationRelationID;
        toEntity.PersonID = fromEntity.PersonID;
        toEntity.RowVersion = fromEntity.RowVersion;
        toEntity.TenantID = fromEntity.TenantID;
    }
}
