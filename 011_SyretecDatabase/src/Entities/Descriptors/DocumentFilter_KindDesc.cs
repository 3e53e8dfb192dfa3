/*
 * Describes the DocumentFilter_Kind entity, holding DocumentFilterID and KindID. The constructor
 * gives the base its name and identifier, Register registers the descriptor with the container,
 * and AssignFrom copies values between instances.
 */
namespace Syretec.Database.Entities.Descriptors
{
    using Syretec.Composition;
    using Syretec.Database;

    [ContainerRegistrationInfoClass()]
    public class DocumentFilter_KindDesc : EntityDescriptorBase<IDocumentFilter_Kind, DocumentFilter_Kind>
    {
        public const string EntityName = "DocumentFilter_Kind";
        public const string EntityNameIDString = "20550";

        static int entitynameid = int.Parse(EntityNameIDString);
        public static int EntityNameID { get { return entitynameid; } }

        /// <summary>
        /// Takes no arguments. Name and identifier come from the constants, so every instance
        /// describes the same entity.
        /// </summary>
        public DocumentFilter_KindDesc() : base(entityName: EntityName, entityNameIDAsString: EntityNameIDString)
        { }

        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterEntityInfo<DocumentFilter_KindDesc>(c);
        }

        public override void AssignFrom(IDocumentFilter_Kind toEntity, IDocumentFilter_Kind fromEntity)
        {
            ((IEntity)toEntity).ID = ((IEntity)fromEntity).ID;
            ((IEntity)toEntity).DateCreate = ((IEntity)fromEntity).DateCreate;
            ((IEntity)toEntity).DateModify = ((IEntity)fromEntity).DateModify;
            // Copied with no lookup, so a KindID or DocumentFilterID that names no row passes
            // through unchanged.
            toEntity.DocumentFilterID = fromEntity.DocumentFilterID;
            toEntity.KindID = fromEntity.KindID;
            ((IEntity)toEntity).RowVersion = ((IEntity)fromEntity).RowVersion;
            ((IEntity)toEntity).TenantID = ((IEntity)fromEntity).TenantID;
        }
    }
}
