/*
 * Supplies the name and ID of DEL_Person_Location to the descriptor base, registers itself through
 * the marked static method, and copies PersonID, the location IDs and the bookkeeping fields
 * between entities.
 */
namespace Syretec.Database.Entities.Descriptors;
using System;
using Syretec.Composition;

[ContainerRegistrationInfoClass]
public class DEL_Person_LocationDesc : EntityDescriptorBase<IDEL_Person_Location, DEL_Person_Location>
{
    public const String EntityName = "DEL_Person_Location";
    public static int EntityNameID { get { return entitynameid; } }
    public const String EntityNameIDString = "20241";
    private static int entitynameid = Int32.Parse("20241");

    /// <summary>
    /// Each instance hands the same two constants to the base, so all instances describe the same
    /// entity.
    /// </summary>
    public DEL_Person_LocationDesc()
        : base(EntityName, EntityNameIDString)
    { }

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_Person_LocationDesc>(c);
    }
    /// <summary>
    /// A null target or source throws at the first line, before any property has changed.
    /// </summary>
    public override void AssignFrom(IDEL_Person_Location toEntity, IDEL_Person_Location fromEntity)
    {
        toEntity.ID = fromEntity.ID;
        toEntity.DateCreate = fromEntity.DateCreate;
        toEntity.DateModify = fromEntity.DateModify;
        toEntity.DelLocationID = fromEntity.DelLocationID;
        toEntity.LocationID = fromEntity.LocationID;
        toEntity.LocationRelationID = fromEntity.LocationRelationID;
        toEntity.PersonID = fromEntity.PersonID;
        toEntity.RowVersion = fromEntity.RowVersion;
        toEntity.TenantID = fromEntity.TenantID;
    }
}
