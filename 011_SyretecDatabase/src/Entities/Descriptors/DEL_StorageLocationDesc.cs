/*
 * Describes DEL_StorageLocation to the registration container and copies its state between
 * entities. The copy includes the definition, type, state, orphan flag and the timings of its last
 * evaluation.
 */
namespace Syretec.Database.Entities.Descriptors;
using System;
using Syretec.Composition;

[ContainerRegistrationInfoClass]
public class DEL_StorageLocationDesc : EntityDescriptorBase<IDEL_StorageLocation, DEL_StorageLocation>
{
    public const String EntityName = "DEL_StorageLocation";
    public static int EntityNameID { get { return entitynameid; } }
    public const String EntityNameIDString = "20031";
    private static int entitynameid = Int32.Parse("20031");

    public DEL_StorageLocationDesc()
        : base(EntityName, EntityNameIDString)
    { }

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_StorageLocationDesc>(c);
    }
    /// <summary>
    /// This is the fullest copy among these descriptors: four DurationLastEval values, DateLastEval
    /// and DateStartDocument travel with the usual ID, dates, RowVersion and TenantID.
    /// </summary>
    public override void AssignFrom(IDEL_StorageLocation toEntity, IDEL_StorageLocation fromEntity)
    {
        toEntity.ID = fromEntity.ID;
        toEntity.DateCreate = fromEntity.DateCreate;
        // DateLastEval is taken from the source even when the target holds a later one.
        toEntity.DateLastEval = fromEntity.DateLastEval;
        toEntity.DateModify = fromEntity.DateModify;
        toEntity.DateStartDocument = fromEntity.DateStartDocument;
        toEntity.Definition = fromEntity.Definition;
        toEntity.DeletedItemID = fromEntity.DeletedItemID;
        toEntity.DurationLastEvalDatabaseRead = fromEntity.DurationLastEvalDatabaseRead;
        toEntity.DurationLastEvalDatabaseWrite = fromEntity.DurationLastEvalDatabaseWrite;
        toEntity.DurationLastEvalFileSystemRead = fromEntity.DurationLastEvalFileSystemRead;
        toEntity.DurationLastEvalTotal = fromEntity.DurationLastEvalTotal;
        // IsOrphan and State are copied as they are; nothing here recomputes them from the other
        // fields.
        toEntity.IsOrphan = fromEntity.IsOrphan;
        toEntity.RowVersion = fromEntity.RowVersion;
        toEntity.State = fromEntity.State;
        toEntity.TenantID = fromEntity.TenantID;
        toEntity.Type = fromEntity.Type;
    }
}
