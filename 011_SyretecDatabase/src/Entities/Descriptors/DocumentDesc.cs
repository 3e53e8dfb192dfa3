/*
 * Describes the Document entity. The constructor hands its name and identifier to
 * EntityDescriptorBase, Register adds the descriptor type to the composition container, and
 * AssignFrom copies a document's file, date and reference values plus its IEntity members onto
 * another instance.
 */
namespace Syretec.Database.Entities.Descriptors
{
    using Syretec.Composition;
    using Syretec.Database;

    [ContainerRegistrationInfoClass()]
    public class DocumentDesc : EntityDescriptorBase<IDocument, Document>
    {
        public const string EntityName = "Document";
        public const string EntityNameIDString = "20300";

        static int entitynameid = int.Parse(EntityNameIDString);
        public static int EntityNameID { get { return entitynameid; } }

        public DocumentDesc() : base(entityName: EntityName, entityNameIDAsString: EntityNameIDString)
        { }

        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterEntityInfo<DocumentDesc>(c);
        }

        /// <summary>
        /// After ID, assignments follow the alphabetical order of property names, so the IEntity
        /// dates fall between the document's own properties. A new property fits at its
        /// alphabetical place.
        /// </summary>
        public override void AssignFrom(IDocument toEntity, IDocument fromEntity)
        {
            ((IEntity)toEntity).ID = ((IEntity)fromEntity).ID;
            // The four BeforeDelete values are copied like any other property, whatever they hold
            // on the source.
            toEntity.BeforeDeleteFileDateAccess = fromEntity.BeforeDeleteFileDateAccess;
            toEntity.BeforeDeleteFileDateCreate = fromEntity.BeforeDeleteFileDateCreate;
            toEntity.BeforeDeleteFileDateModify = fromEntity.BeforeDeleteFileDateModify;
            toEntity.BeforeDeleteSizeBytes = fromEntity.BeforeDeleteSizeBytes;
            ((IEntity)toEntity).DateCreate = ((IEntity)fromEntity).DateCreate;
            toEntity.DateDocumentPublished = fromEntity.DateDocumentPublished;
            ((IEntity)toEntity).DateModify = ((IEntity)fromEntity).DateModify;
            toEntity.Description = fromEntity.Description;
            // FileID, FileTypeID, KindID and StorageLocationID are copied as raw identifiers,
            // without resolving the rows they point to.
            toEntity.FileID = fromEntity.FileID;
            toEntity.FilePath = fromEntity.FilePath;
            toEntity.FileTypeID = fromEntity.FileTypeID;
            toEntity.KindID = fromEntity.KindID;
            toEntity.Name = fromEntity.Name;
            ((IEntity)toEntity).RowVersion = ((IEntity)fromEntity).RowVersion;
            toEntity.StorageLocationID = fromEntity.StorageLocationID;
            ((IEntity)toEntity).TenantID = ((IEntity)fromEntity).TenantID;
        }
    }
}
