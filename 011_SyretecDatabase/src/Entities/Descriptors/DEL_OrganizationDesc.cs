/*
 * Describes the DEL_Organization entity for container registration and copies its fields, FullName
 * among them, from one instance to another.
 */
namespace Syretec.Database.Entities.Descriptors;
using System;
using Syretec.Composition;

[ContainerRegistrationInfoClass]
public class DEL_OrganizationDesc : EntityDescriptorBase<IDEL_Organization, DEL_Organization>
{
    public const String EntityName = "DEL_Organization";
    public static int EntityNameID { get { return entitynameid; } }
    public const String EntityNameIDString = "20101";
    private static int entitynameid = Int32.Parse("20101");

    public DEL_OrganizationDesc()
        : base(EntityName, EntityNameIDString)
    { }

    /// <summary>
    /// This static, attribute-marked method forwards the container it is given to the generic
    /// helper, with this descriptor as the type argument.
    /// </summary>
    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_OrganizationDesc>(c);
    }
    /// <summary>
    /// Overwrites FullName and the bookkeeping fields on the target.
    /// </summary>
    public override void AssignFrom(IDEL_Organization toEntity, IDEL_Organization fromEntity)
    {
        toEntity.ID = fromEntity.ID;
        toEntity.DateCreate = fromEntity.DateCreate;
        toEntity.DateModify = fromEntity.DateModify;
        toEntity.DeletedItemID = fromEntity.DeletedItemID;
        toEntity.FullName = fromEntity.FullName;
        toEntity.RowVersion = fromEntity.RowVersion;
        toEntity.TenantID = fromEntity.TenantID;
    }
}
