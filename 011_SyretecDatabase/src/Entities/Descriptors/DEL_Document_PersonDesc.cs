/*
 * Describes the DEL_Document_Person entity to the registration container. It supplies a name, a
 * numeric ID kept both as text and as an int, and a field-by-field copy between two instances of
 * its interface.
 */
namespace Syretec.Database.Entities.Descriptors;
using System;
using Syretec.Composition;

[ContainerRegistrationInfoClass]
public class DEL_Document_PersonDesc : EntityDescriptorBase<IDEL_Document_Person, DEL_Document_Person>
{
    public const String EntityName = "DEL_Document_Person";
    public static int EntityNameID { get { return entitynameid; } }
    public const String EntityNameIDString = "20321";
    /// <summary>
    /// Parsed from its own literal rather than from EntityNameIDString, so both must be changed
    /// together; this runs once, when the type is first used.
    /// </summary>
    private static int entitynameid = Int32.Parse("20321");

    public DEL_Document_PersonDesc()
        : base(EntityName, EntityNameIDString)
    { }

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_Document_PersonDesc>(c);
    }
    public override void AssignFrom(IDEL_Document_Person toEntity, IDEL_Document_Person fromEntity)
    {
        toEntity.ID = fromEntity.ID;
        toEntity.DateCreate = fromEntity.DateCreate;
        toEntity.DateModify = fromEntity.DateModify;
        toEntity.DocumentID = fromEntity.DocumentID;
        toEntity.PersonID = fromEntity.PersonID;
        toEntity.PersonRelationID = fromEntity.PersonRelationID;
        toEntity.RowVersion = fromEntity.RowVersion;
        toEntity.TenantID = fromEntity.TenantID;
    }
}
