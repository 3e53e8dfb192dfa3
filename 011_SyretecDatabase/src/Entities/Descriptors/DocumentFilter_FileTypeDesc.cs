/*
 * Describes the DocumentFilter_FileType entity, which holds a DocumentFilterID and a FileTypeID.
 * The constructor supplies the base's name and identifier, Register hands the descriptor to the
 * container, and AssignFrom copies between instances.
 */
namespace Syretec.Database.Entities.Descriptors
{
    using Syretec.Composition;
    using Syretec.Database;

    [ContainerRegistrationInfoClass()]
    public class DocumentFilter_FileTypeDesc : EntityDescriptorBase<IDocumentFilter_FileType, DocumentFilter_FileType>
    {
        public const string EntityName = "DocumentFilter_FileType";
        public const string EntityNameIDString = "20560";

        /// <summary>
        /// Initialized before any static member is used, so EntityNameID never observes an unparsed
        /// value.
        /// </summary>
        static int entitynameid = int.Parse(EntityNameIDString);
        public static int EntityNameID { get { return entitynameid; } }

        public DocumentFilter_FileTypeDesc() : base(entityName: EntityName, entityNameIDAsString: EntityNameIDString)
        { }

        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterEntityInfo<DocumentFilter_FileTypeDesc>(c);
        }

        /// <summary>
        /// Copies the IEntity members and the two identifiers. A null toEntity or fromEntity throws
        /// at the first IEntity access, before any property is written.
        /// </summary>
        public override void AssignFrom(IDocumentFilter_FileType toEntity, IDocumentFilter_FileType fromEntity)
        {
            ((IEntity)toEntity).ID = ((IEntity)fromEntity).ID;
            ((IEntity)toEntity).DateCreate = ((IEntity)fromEntity).DateCreate;
            ((IEntity)toEntity).DateModify = ((IEntity)fromEntity).DateModify;
            // Both identifiers are assigned as-is, with no check that the filter or file type
            // exists.
            toEntity.DocumentFilterID = fromEntity.DocumentFilterID;
            toEntity.FileTypeID = fromEntity.FileTypeID;
            ((IEntity)toEntity).RowVersion = ((IEntity)fromEntity).RowVersion;
            ((IEntity)toEntity).TenantID = ((IEntity)fromEntity).TenantID;
        }
    }
}
