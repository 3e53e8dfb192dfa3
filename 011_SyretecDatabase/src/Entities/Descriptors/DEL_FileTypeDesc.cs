/*
 * Descriptor for DEL_FileType that hands its name and ID string to EntityDescriptorBase and
 * registers itself through a static method marked for the container.
 */
namespace Syretec.Database.Entities.Descriptors;
using System;
using Syretec.Composition;

[ContainerRegistrationInfoClass]
public class DEL_FileTypeDesc : EntityDescriptorBase<IDEL_FileType, DEL_FileType>
{
    public const String EntityName = "DEL_FileType";
    public static int EntityNameID { get { return entitynameid; } }
    public const String EntityNameIDString = "20081";
    private static int entitynameid = Int32.Parse("20081");

    public DEL_FileTypeDesc()
        : base(EntityName, EntityNameIDString)
    { }

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_FileTypeDesc>(c);
    }
    /// <summary>
    /// Overwrites each listed property of the target with the source's value, identity and
    /// RowVersion included; properties not named here stay as they were on the target, and a null
    /// argument on either side throws before any property is set.
    /// </summary>
    public override void AssignFrom(IDEL_FileType toEntity, IDEL_FileType fromEntity)
    {
        toEntity.ID = fromEntity.ID;
        toEntity.DateCreate = fromEntity.DateCreate;
        toEntity.DateModify = fromEntity.DateModify;
        toEntity.DeletedItemID = fromEntity.DeletedItemID;
        toEntity.Extension = fromEntity.Extension;
        toEntity.LocalAppFilePath = fromEntity.LocalAppFilePath;
        toEntity.RowVersion = fromEntity.RowVersion;
        toEntity.TenantID = fromEntity.TenantID;
        toEntity.UseStandardApp = fromEntity.UseStandardApp;
    }
}
