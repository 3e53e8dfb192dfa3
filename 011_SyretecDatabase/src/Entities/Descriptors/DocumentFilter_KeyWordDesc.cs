/*
 * Describes the DocumentFilter_KeyWord entity, holding DocumentFilterID and KeyWordID. The
 * constructor passes name and identifier to EntityDescriptorBase, Register adds the descriptor to
 * the container, and AssignFrom copies one instance onto another.
 */
namespace Syretec.Database.Entities.Descriptors
{
    using Syretec.Composition;
    using Syretec.Database;

    [ContainerRegistrationInfoClass()]
    public class DocumentFilter_KeyWordDesc : EntityDescriptorBase<IDocumentFilter_KeyWord, DocumentFilter_KeyWord>
    {
        public const string EntityName = "DocumentFilter_KeyWord";
        public const string EntityNameIDString = "20520";

        static int entitynameid = int.Parse(EntityNameIDString);
        public static int EntityNameID { get { return entitynameid; } }

        public DocumentFilter_KeyWordDesc() : base(entityName: EntityName, entityNameIDAsString: EntityNameIDString)
        { }

        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Passes the descriptor as a generic type argument rather than as an instance, handing
            // the container c through unchanged.
            ContainerRegistrationHelperGeneral.RegisterEntityInfo<DocumentFilter_KeyWordDesc>(c);
        }

        public override void AssignFrom(IDocumentFilter_KeyWord toEntity, IDocumentFilter_KeyWord fromEntity)
        {
            ((IEntity)toEntity).ID = ((IEntity)fromEntity).ID;
            ((IEntity)toEntity).DateCreate = ((IEntity)fromEntity).DateCreate;
            ((IEntity)toEntity).DateModify = ((IEntity)fromEntity).DateModify;
            // DocumentFilterID and KeyWordID are copied without looking up the rows they name.
            toEntity.DocumentFilterID = fromEntity.DocumentFilterID;
            toEntity.KeyWordID = fromEntity.KeyWordID;
            ((IEntity)toEntity).RowVersion = ((IEntity)fromEntity).RowVersion;
            ((IEntity)toEntity).TenantID = ((IEntity)fromEntity).TenantID;
        }
    }
}
