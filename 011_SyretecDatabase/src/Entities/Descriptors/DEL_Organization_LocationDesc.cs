/*
 * Holds the name and ID of DEL_Organization_Location for the registration container, and copies
 * its ID properties field by field, LocationID, DelLocationID and LocationRelationID included.
 */
namespace Syretec.Database.Entities.Descriptors;
using System;
using Syretec.Composition;

[ContainerRegistrationInfoClass]
public class DEL_Organization_LocationDesc : EntityDescriptorBase<IDEL_Organization_Location, DEL_Organization_Location>
{
    public const String EntityName = "DEL_Organization_Location";
    public static int EntityNameID { get { return entitynameid; } }
    public const String EntityNameIDString = "20141";
    private static int entitynameid = Int32.Parse("20141");

    public DEL_Organization_LocationDesc()
        : base(EntityName, EntityNameIDString)
    { }

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        // All registration work is left to the helper, which receives only the descriptor type and
        // the container.
        ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_Organization_LocationDesc>(c);
    }
    /// <summary>
    /// The target comes first and the source second; each named property on the target is replaced,
    /// and a null on either side throws at the first assignment.
    /// </summary>
    public override void AssignFrom(IDEL_Organization_Location toEntity, IDEL_Organization_Location fromEntity)
    {
        toEntity.ID = fromEntity.ID;
        toEntity.DateCreate = fromEntity.DateCreate;
        toEntity.DateModify = fromEntity.DateModify;
        toEntity.DelLocationID = fromEntity.DelLocationID;
        toEntity.LocationID = fromEntity.LocationID;
        toEntity.LocationRelationID = fromEntity.LocationRelationID;
        toEntity.OrganizationID = fromEntity.OrganizationID;
        toEntity.RowVersion = fromEntity.RowVersion;
        toEntity.TenantID = fromEntity.TenantID;
    }
}
