/*
 * Describes the Document_Organization entity, which holds DocumentID, OrganizationID and
 * OrganizationRelationID. The constructor gives EntityDescriptorBase its name and identifier,
 * Register adds the descriptor to the container, and AssignFrom copies one instance onto another.
 */
namespace Syretec.Database.Entities.Descriptors
{
    using Syretec.Composition;
    using Syretec.Database;

    [ContainerRegistrationInfoClass()]
    public class Document_OrganizationDesc : EntityDescriptorBase<IDocument_Organization, Document_Organization>
    {
        public const string EntityName = "Document_Organization";
        public const string EntityNameIDString = "20340";

        static int entitynameid = int.Parse(EntityNameIDString);
        public static int EntityNameID { get { return entitynameid; } }

        public Document_OrganizationDesc() : base(entityName: EntityName, entityNameIDAsString: EntityNameIDString)
        { }

        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterEntityInfo<Document_OrganizationDesc>(c);
        }

        /// <summary>
        /// Overwrites the IEntity members and all three identifiers. A null toEntity or fromEntity
        /// throws at the first ID access.
        /// </summary>
        public override void AssignFrom(IDocument_Organization toEntity, IDocument_Organization fromEntity)
        {
            ((IEntity)toEntity).ID = ((IEntity)fromEntity).ID;
            ((IEntity)toEntity).DateCreate = ((IEntity)fromEntity).DateCreate;
            ((IEntity)toEntity).DateModify = ((IEntity)fromEntity).DateModify;
            toEntity.DocumentID = fromEntity.DocumentID;
            toEntity.OrganizationID = fromEntity.OrganizationID;
            // OrganizationRelationID is copied independently of OrganizationID, and nothing checks
            // that the two belong together.
            toEntity.OrganizationRelationID = fromEntity.OrganizationRelationID;
            ((IEntity)toEntity).RowVersion = ((IEntity)fromEntity).RowVersion;
            ((IEntity)toEntity).TenantID = ((IEntity)fromEntity).TenantID;
        }
    }
}
