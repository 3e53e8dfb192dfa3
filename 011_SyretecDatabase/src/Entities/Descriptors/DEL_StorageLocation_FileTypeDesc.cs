/*
 * Describes the DEL_StorageLocation_FileType entity to the data layer. The constructor passes its
 * name and numeric identifier to EntityDescriptorBase, Register hands the descriptor type to the
 * composition container, and AssignFrom copies one instance's values onto another.
 */
namespace Syretec.Database.Entities.Descriptors
{
    using Syretec.Composition;
    using Syretec.Database;

    [ContainerRegistrationInfoClass()]
    public class DEL_StorageLocation_FileTypeDesc : EntityDescriptorBase<IDEL_StorageLocation_FileType, DEL_StorageLocation_FileType>
    {
        public const string EntityName = "DEL_StorageLocation_FileType";
        public const string EntityNameIDString = "20421";

        /// <summary>
        /// Parsed once when the type is initialized, so the integer and string forms cannot
        /// disagree. A string that is not a valid int would make int.Parse throw, and that would
        /// surface as a TypeInitializationException on first use of the type.
        /// </summary>
        static int entitynameid = int.Parse(EntityNameIDString);
        public static int EntityNameID { get { return entitynameid; } }

        /// <summary>
        /// The named arguments bind to the base parameters entityName and entityNameIDAsString. The
        /// base receives the string form of the identifier, while EntityNameID exposes the parsed
        /// int.
        /// </summary>
        public DEL_StorageLocation_FileTypeDesc() : base(entityName: EntityName, entityNameIDAsString: EntityNameIDString)
        { }

        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_StorageLocation_FileTypeDesc>(c);
        }

        /// <summary>
        /// Overwrites each listed property of toEntity, including ID and TenantID, so the target
        /// takes on the source's identity. A null argument throws a NullReferenceException at the
        /// first read of ID.
        /// </summary>
        public override void AssignFrom(IDEL_StorageLocation_FileType toEntity, IDEL_StorageLocation_FileType fromEntity)
        {
            ((IEntity)toEntity).ID = ((IEntity)fromEntity).ID;
            ((IEntity)toEntity).DateCreate = ((IEntity)fromEntity).DateCreate;
            ((IEntity)toEntity).DateModify = ((IEntity)fromEntity).DateModify;
            toEntity.FileTypeID = fromEntity.FileTypeID;
            toEntity.NumFiles = fromEntity.NumFiles;
            ((IEntity)toEntity).RowVersion = ((IEntity)fromEntity).RowVersion;
            toEntity.ShallBeEvaluated = fromEntity.ShallBeEvaluated;
            toEntity.StorageLocationID = fromEntity.StorageLocationID;
            ((IEntity)toEntity).TenantID = ((IEntity)fromEntity).TenantID;
        }
    }
}
