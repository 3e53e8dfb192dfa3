/*
 * Describes the DocumentOrganizationRelation entity, which carries a Name and Description. The
 * constructor passes its name and identifier to EntityDescriptorBase, Register adds the descriptor
 * type to the container, and AssignFrom copies one instance onto another.
 */
namespace Syretec.Database.Entities.Descriptors
{
    using Syretec.Composition;
    using Syretec.Database;

    [ContainerRegistrationInfoClass()]
    public class DocumentOrganizationRelationDesc : EntityDescriptorBase<IDocumentOrganizationRelation, DocumentOrganizationRelation>
    {
        public const string EntityName = "DocumentOrganizationRelation";
        public const string EntityNameIDString = "20330";

        static int entitynameid = int.Parse(EntityNameIDString);
        public static int EntityNameID { get { return entitynameid; } }

        /// <summary>
        /// Named arguments bind the two constants to the base parameters, so a change to either
        /// constant reaches the base with no other edit.
        /// </summary>
        public DocumentOrganizationRelationDesc() : base(entityName: EntityName, entityNameIDAsString: EntityNameIDString)
        { }

        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterEntityInfo<DocumentOrganizationRelationDesc>(c);
        }

        /// <summary>
        /// Overwrites identity, tenant and row version along with Name and Description, so the
        /// target becomes a copy of the source for every listed property.
        /// </summary>
        public override void AssignFrom(IDocumentOrganizationRelation toEntity, IDocumentOrganizationRelation fromEntity)
        {
            ((IEntity)toEntity).ID = ((IEntity)fromEntity).ID;
            ((IEntity)toEntity).DateCreate = ((IEntity)fromEntity).DateCreate;
            ((IEntity)toEntity).DateModify = ((IEntity)fromEntity).DateModify;
            toEntity.Description = fromEntity.Description;
            toEntity.Name = fromEntity.Name;
            ((IEntity)toEntity).RowVersion = ((IEntity)fromEntity).RowVersion;
            ((IEntity)toEntity).TenantID = ((IEntity)fromEntity).TenantID;
        }
    }
}
