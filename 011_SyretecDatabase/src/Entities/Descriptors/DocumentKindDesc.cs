/*
 * Describes the DocumentKind entity, which carries a Name and Description. The constructor gives
 * the base its name and identifier, Register adds the descriptor to the container, and AssignFrom
 * copies between instances.
 */
namespace Syretec.Database.Entities.Descriptors
{
    using Syretec.Composition;
    using Syretec.Database;

    [ContainerRegistrationInfoClass()]
    public class DocumentKindDesc : EntityDescriptorBase<IDocumentKind, DocumentKind>
    {
        public const string EntityName = "DocumentKind";
        public const string EntityNameIDString = "20040";

        /// <summary>
        /// Computed once from the string constant. An unparsable string would make the type
        /// unusable, throwing on first access.
        /// </summary>
        static int entitynameid = int.Parse(EntityNameIDString);
        public static int EntityNameID { get { return entitynameid; } }

        public DocumentKindDesc() : base(entityName: EntityName, entityNameIDAsString: EntityNameIDString)
        { }

        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterEntityInfo<DocumentKindDesc>(c);
        }

        /// <summary>
        /// Copies ID, the dates, RowVersion and TenantID through IEntity, plus Description and
        /// Name, onto toEntity.
        /// </summary>
        public override void AssignFrom(IDocumentKind toEntity, IDocumentKind fromEntity)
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
