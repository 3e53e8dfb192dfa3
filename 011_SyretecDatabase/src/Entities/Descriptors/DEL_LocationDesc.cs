/*
 * Descriptor for DEL_Location: the base class gets the entity name and ID string, a static method
 * registers the type with the container, and AssignFrom transfers the address fields along with
 * the bookkeeping ones.
 */
namespace Syretec.Database.Entities.Descriptors;
using System;
using Syretec.Composition;

[ContainerRegistrationInfoClass]
public class DEL_LocationDesc : EntityDescriptorBase<IDEL_Location, DEL_Location>
{
    public const String EntityName = "DEL_Location";
    public static int EntityNameID { get { return entitynameid; } }
    public const String EntityNameIDString = "20021";
    private static int entitynameid = Int32.Parse("20021");

    public DEL_LocationDesc()
        : base(EntityName, EntityNameIDString)
    { }

    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_LocationDesc>(c);
    }
    /// <summary>
    /// Copies onto toEntity from fromEntity in that argument order, so swapping the arguments would
    /// overwrite the source instead; the ID and RowVersion move too, so the target ends up carrying
    /// the source's identity and row version.
    /// </summary>
    public override void AssignFrom(IDEL_Location toEntity, IDEL_Location fromEntity)
    {
        toEntity.ID = fromEntity.ID;
        toEntity.City = fromEntity.City;
        toEntity.Country = fromEntity.Country;
        toEntity.DateCreate = fromEntity.DateCreate;
        toEntity.DateModify = fromEntity.DateModify;
        toEntity.HouseNumber = fromEntity.HouseNumber;
        toEntity.PostalCode = fromEntity.PostalCode;
        toEntity.RowVersion = fromEntity.RowVersion;
        toEntity.Street = fromEntity.Street;
        toEntity.TenantID = fromEntity.TenantID;
    }
}
