/*
 * Describes DEL_Person for container registration and copies a person's name fields and
 * bookkeeping fields from one instance to another.
 */
namespace Syretec.Database.Entities.Descriptors;
using System;
using Syretec.Composition;

[ContainerRegistrationInfoClass]
public class DEL_PersonDesc : EntityDescriptorBase<IDEL_Person, DEL_Person>
{
    public const String EntityName = "DEL_Person";
    /// <summary>
    /// Backed by entitynameid, which is set once when the class is first touched.
    /// </summary>
    public static int EntityNameID { get { return entitynameid; } }
    public const String EntityNameIDString = "20201";
    private static int entitynameid = Int32.Parse("20201");

    public DEL_PersonDesc()
        : base(EntityName, EntityNameIDString)
    { }

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_PersonDesc>(c);
    }
    /// <summary>
    /// FirstName, LastName and Title are copied alongside the ID, dates, DeletedItemID, RowVersion
    /// and TenantID; any property not named here keeps the target's value.
    /// </summary>
    public override void AssignFrom(IDEL_Person toEntity, IDEL_Person fromEntity)
    {
        toEntity.ID = fromEntity.ID;
        toEntity.DateCreate = fromEntity.DateCreate;
        toEntity.DateModify = fromEntity.DateModify;
        toEntity.DeletedItemID = fromEntity.DeletedItemID;
        toEntity.FirstName = fromEntity.FirstName;
        toEntity.LastName = fromEntity.LastName;
        toEntity.RowVersion = fromEntity.RowVersion;
        toEntity.TenantID = fromEntity.TenantID;
        toEntity.Title = fromEntity.Title;
    }
}
