/*
 * Describes the Document_KeyWord entity, which holds a DocumentID and a KeyWordID. The constructor
 * hands name and identifier to the base, Register adds the descriptor type to the container, and
 * AssignFrom copies between instances.
 */
namespace Syretec.Database.Entities.Descriptors
{
    using Syretec.Composition;
    using Syretec.Database;

    [ContainerRegistrationInfoClass()]
    public class Document_KeyWordDesc : EntityDescriptorBase<IDocument_KeyWord, Document_KeyWord>
    {
        public const string EntityName = "Document_KeyWord";
        public const string EntityNameIDString = "20350";

        /// <summary>
        /// Filled at type initialization, before EntityNameID can be read, so the property never
        /// sees an unset value.
        /// </summary>
        static int entitynameid = int.Parse(EntityNameIDString);
        public static int EntityNameID { get { return entitynameid; } }

        public Document_KeyWordDesc() : base(entityName: EntityName, entityNameIDAsString: EntityNameIDString)
        { }

        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterEntityInfo<Document_KeyWordDesc>(c);
        }

        public override void AssignFrom(IDocument_KeyWord toEntity, IDocument_KeyWord fromEntity)
        {
            ((IEntity)toEntity).ID = ((IEntity)fromEntity).ID;
            ((IEntity)toEntity).DateCreate = ((IEntity)fromEntity).DateCreate;
            ((IEntity)toEntity).DateModify = ((IEntity)fromEntity).DateModify;
            // DocumentID and KeyWordID are copied as raw numbers, with no lookup of the rows they
            // name.
            toEntity.DocumentID = fromEntity.DocumentID;
            toEntity.KeyWordID = fromEntity.KeyWordID;
            ((IEntity)toEntity).RowVersion = ((IEntity)fromEntity).RowVersion;
            ((IEntity)toEntity).TenantID = ((IEntity)fromEntity).TenantID;
        }
    }
}
