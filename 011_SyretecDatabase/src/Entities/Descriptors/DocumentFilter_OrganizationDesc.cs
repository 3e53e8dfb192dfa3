/*
 * Describes the DocumentFilter_Organization entity, holding DocumentFilterID and OrganizationID.
 * The constructor supplies name and identifier to EntityDescriptorBase, Register hands the
 * descriptor type to the container, and AssignFrom copies an instance onto another.
 */
namespace Syretec.Database.Entities.Descriptors
{
    using Syretec.Composition;
    using Syretec.Database;

    [ContainerRegistrationInfoClass()]
    public class DocumentFilter_OrganizationDesc : EntityDescriptorBase<IDocumentFilter_Organization, DocumentFilter_Organization>
    {
        public const string EntityName = "DocumentFilter_Organization";
        public const string EntityNameIDString = "20540";

        static int entitynameid = int.Parse(EntityNameIDString);
        /// <summary>
        /// Reads the cached static field, so repeated calls do no parsing and all callers see the
        /// same number.
        /// </summary>
        public static int EntityNameID { get { return entitynameid; } }

        public DocumentFilter_OrganizationDesc() : base(entityName: EntityName, entityNameIDAsString: EntityNameIDString)
        { }

        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterEntityInfo<DocumentFilter_OrganizationDesc>(c);
        }

        /// <summary>
        /// Copies ID, dates, RowVersion and TenantID through IEntity, and the two identifiers
        /// directly. The target keeps none of its earlier values for these properties.
        /// </summary>
        public override void AssignFrom(IDocumentFilter_Organization toEntity, IDocumentFilter_Organization fromEntity)
        {
            ((IEntity)toEntity).ID = ((IEntity)fromEntity).ID;
            ((IEntity)toEntity).DateCreate = ((IEntity)fromEntity).DateCreate;
            ((IEntity)toEntity).DateModify = ((IEntity)fromEntity).DateModify;
            toEntity.DocumentFilterID = fromEntity.DocumentFilterID;
            toEntity.OrganizationID = fromEntity.OrganizationID;
            ((IEntity)toEntity).RowVersion = ((IEntity)fromEntity).RowVersion;
            ((IEntity)toEntity).TenantID = ((IEntity)fromEntity).TenantID;
        }
    }
}
