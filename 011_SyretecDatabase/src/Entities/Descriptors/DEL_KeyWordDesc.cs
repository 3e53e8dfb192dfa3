/*
 * Carries the name DEL_KeyWord and its ID for container registration, and copies the shared
 * bookkeeping properties (identity, dates, deleted-item link, row version and tenant) from one
 * entity to another.
 */
namespace Syretec.Database.Entities.Descriptors;
using System;
using Syretec.Composition;

[ContainerRegistrationInfoClass]
public class DEL_KeyWordDesc : EntityDescriptorBase<IDEL_KeyWord, DEL_KeyWord>
{
    public const String EntityName = "DEL_KeyWord";
    public static int EntityNameID { get { return entitynameid; } }
    public const String EntityNameIDString = "20071";
    private static int entitynameid = Int32.Parse("20071");

    /// <summary>
    /// Passes the constant name and the ID in string form; the int form is held only in this
    /// class's static field.
    /// </summary>
    public DEL_KeyWordDesc()
        : base(EntityName, EntityNameIDString)
    { }

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_KeyWordDesc>(c);
    }
    public override void AssignFrom(IDEL_KeyWord toEntity, IDEL_KeyWord fromEntity)
    {
        toEntity.ID = fromEntity.ID;
        toEntity.DateCreate = fromEntity.DateCreate;
        toEntity.DateModify = fromEntity.DateModify;
        toEntity.DeletedItemID = fromEntity.DeletedItemID;
        toEntity.RowVersion = fromEntity.RowVersion;
        toEntity.TenantID = fromEntity.TenantID;
    }
}
