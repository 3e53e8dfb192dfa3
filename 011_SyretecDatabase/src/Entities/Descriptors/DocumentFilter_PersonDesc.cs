/*
 * Describes the DocumentFilter_Person entity, holding DocumentFilterID and PersonID. The
 * constructor hands name and identifier to the base, Register adds the descriptor to the
 * container, and AssignFrom copies one instance onto another.
 */
namespace Syretec.Database.Entities.Descriptors
{
    using Syretec.Composition;
    using Syretec.Database;

    [ContainerRegistrationInfoClass()]
    public class DocumentFilter_PersonDesc : EntityDescriptorBase<IDocumentFilter_Person, DocumentFilter_Person>
    {
        public const string EntityName = "DocumentFilter_Person";
        public const string EntityNameIDString = "20530";

        static int entitynameid = int.Parse(EntityNameIDString);
        public static int EntityNameID { get { return entitynameid; } }

        public DocumentFilter_PersonDesc() : base(entityName: EntityName, entityNameIDAsString: EntityNameIDString)
        { }

        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Passes the container c and the descriptor type to the shared helper, which does the
            // actual registration.
            ContainerRegistrationHelperGeneral.RegisterEntityInfo<DocumentFilter_PersonDesc>(c);
        }

        /// <summary>
        /// Overwrites all listed properties of toEntity, identity and tenant included. A null
        /// argument throws at the first IEntity read, before any write.
        /// </summary>
        public override void AssignFrom(IDocumentFilter_Person toEntity, IDocumentFilter_Person fromEntity)
        {
            ((IEntity)toEntity).ID = ((IEntity)fromEntity).ID;
            ((IEntity)toEntity).DateCreate = ((IEntity)fromEntity).DateCreate;
            ((IEntity)toEntity).DateModify = ((IEntity)fromEntity).DateModify;
            // Both identifiers are copied without checking that they refer to existing rows.
            toEntity.DocumentFilterID = fromEntity.DocumentFilterID;
            toEntity.PersonID = fromEntity.PersonID;
            ((IEntity)toEntity).RowVersion = ((IEntity)fromEntity).RowVersion;
            ((IEntity)toEntity).TenantID = ((IEntity)fromEntity).TenantID;
        }
    }
}
