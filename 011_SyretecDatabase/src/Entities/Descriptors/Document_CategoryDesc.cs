/*
 * Describes the Document_Category entity, which holds a CategoryID and a DocumentID. The
 * constructor gives EntityDescriptorBase its name and identifier, Register adds the descriptor to
 * the container, and AssignFrom copies one instance onto another.
 */
namespace Syretec.Database.Entities.Descriptors
{
    using Syretec.Composition;
    using Syretec.Database;

    [ContainerRegistrationInfoClass()]
    public class Document_CategoryDesc : EntityDescriptorBase<IDocument_Category, Document_Category>
    {
        public const string EntityName = "Document_Category";
        public const string EntityNameIDString = "20360";

        static int entitynameid = int.Parse(EntityNameIDString);
        public static int EntityNameID { get { return entitynameid; } }

        public Document_CategoryDesc() : base(entityName: EntityName, entityNameIDAsString: EntityNameIDString)
        { }

        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Passes the descriptor as a type argument; the container c is handed through
            // unchanged.
            ContainerRegistrationHelperGeneral.RegisterEntityInfo<Document_CategoryDesc>(c);
        }

        public override void AssignFrom(IDocument_Category toEntity, IDocument_Category fromEntity)
        {
            ((IEntity)toEntity).ID = ((IEntity)fromEntity).ID;
            // Placed after ID in the alphabetical order of assignments. The value is copied
            // without checking the category exists.
            toEntity.CategoryID = fromEntity.CategoryID;
            ((IEntity)toEntity).DateCreate = ((IEntity)fromEntity).DateCreate;
            ((IEntity)toEntity).DateModify = ((IEntity)fromEntity).DateModify;
            toEntity.DocumentID = fromEntity.DocumentID;
            ((IEntity)toEntity).RowVersion = ((IEntity)fromEntity).RowVersion;
            ((IEntity)toEntity).TenantID = ((IEntity)fromEntity).TenantID;
        }
    }
}
