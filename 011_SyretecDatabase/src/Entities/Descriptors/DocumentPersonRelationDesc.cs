/*
 * Describes the DocumentPersonRelation entity, which carries a Name and Description. The
 * constructor supplies name and identifier to the base, Register hands the descriptor to the
 * composition container, and AssignFrom copies values between instances.
 */
namespace Syretec.Database.Entities.Descriptors
{
    using Syretec.Composition;
    using Syretec.Database;

    [ContainerRegistrationInfoClass()]
    public class DocumentPersonRelationDesc : EntityDescriptorBase<IDocumentPersonRelation, DocumentPersonRelation>
    {
        public const string EntityName = "DocumentPersonRelation";
        public const string EntityNameIDString = "20310";

        /// <summary>
        /// Parsed from EntityNameIDString once, so EntityNameID and the string constant always hold
        /// the same number.
        /// </summary>
        static int entitynameid = int.Parse(EntityNameIDString);
        public static int EntityNameID { get { return entitynameid; } }

        public DocumentPersonRelationDesc() : base(entityName: EntityName, entityNameIDAsString: EntityNameIDString)
        { }

        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterEntityInfo<DocumentPersonRelationDesc>(c);
        }

        /// <summary>
        /// Copies ID first, then the remaining properties alphabetically. A null argument throws at
        /// the first IEntity access.
        /// </summary>
        public override void AssignFrom(IDocumentPersonRelation toEntity, IDocumentPersonRelation fromEntity)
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
