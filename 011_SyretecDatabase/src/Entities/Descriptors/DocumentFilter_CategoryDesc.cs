/*
 * Describes the DocumentFilter_Category entity, which carries a CategoryID and a DocumentFilterID.
 * The constructor gives the base its name and identifier, Register adds the descriptor to the
 * container, and AssignFrom copies one instance onto another.
 */
namespace Syretec.Database.Entities.Descriptors
{
    using Syretec.Composition;
    using Syretec.Database;

    [ContainerRegistrationInfoClass()]
    public class DocumentFilter_CategoryDesc : EntityDescriptorBase<IDocumentFilter_Category, DocumentFilter_Category>
    {
        public const string EntityName = "DocumentFilter_Category";
        public const string EntityNameIDString = "20510";

        /// <summary>
        /// Holds the int parsed from EntityNameIDString. The read-only EntityNameID property
        /// returns it without parsing again.
        /// </summary>
        static int entitynameid = int.Parse(EntityNameIDString);
        public static int EntityNameID { get { return entitynameid; } }

        public DocumentFilter_CategoryDesc() : base(entityName: EntityName, entityNameIDAsString: EntityNameIDString)
        { }

        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterEntityInfo<DocumentFilter_CategoryDesc>(c);
        }

        public override void AssignFrom(IDocumentFilter_Category toEntity, IDocumentFilter_Category fromEntity)
        {
            ((IEntity)toEntity).ID = ((IEntity)fromEntity).ID;
            // Sits between ID and the dates, in line with the alphabetical order of assignments
            // after ID. The value is not checked against any category.
            toEntity.CategoryID = fromEntity.CategoryID;
            ((IEntity)toEntity).DateCreate = ((IEntity)fromEntity).DateCreate;
            ((IEntity)toEntity).DateModify = ((IEntity)fromEntity).DateModify;
            toEntity.DocumentFilterID = fromEntity.DocumentFilterID;
            ((IEntity)toEntity).RowVersion = ((IEntity)fromEntity).RowVersion;
            ((IEntity)toEntity).TenantID = ((IEntity)fromEntity).TenantID;
        }
    }
}
