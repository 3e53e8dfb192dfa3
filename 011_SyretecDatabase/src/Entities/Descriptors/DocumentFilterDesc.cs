/*
 * Describes the DocumentFilter entity. EntityDescriptorBase receives its name and identifier
 * through the constructor, Register passes the descriptor type to the composition container, and
 * AssignFrom copies one filter onto another.
 */
namespace Syretec.Database.Entities.Descriptors
{
    using Syretec.Composition;
    using Syretec.Database;

    [ContainerRegistrationInfoClass()]
    public class DocumentFilterDesc : EntityDescriptorBase<IDocumentFilter, DocumentFilter>
    {
        public const string EntityName = "DocumentFilter";
        public const string EntityNameIDString = "20500";

        static int entitynameid = int.Parse(EntityNameIDString);
        public static int EntityNameID { get { return entitynameid; } }

        public DocumentFilterDesc() : base(entityName: EntityName, entityNameIDAsString: EntityNameIDString)
        { }

        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterEntityInfo<DocumentFilterDesc>(c);
        }

        /// <summary>
        /// Overwrites ID and TenantID along with the filter fields, so the target takes the
        /// source's identity and tenant rather than keeping its own.
        /// </summary>
        public override void AssignFrom(IDocumentFilter toEntity, IDocumentFilter fromEntity)
        {
            ((IEntity)toEntity).ID = ((IEntity)fromEntity).ID;
            ((IEntity)toEntity).DateCreate = ((IEntity)fromEntity).DateCreate;
            // DateDocumentFrom and DateDocumentTo are copied separately. Nothing here checks that
            // From is not later than To.
            toEntity.DateDocumentFrom = fromEntity.DateDocumentFrom;
            toEntity.DateDocumentTo = fromEntity.DateDocumentTo;
            ((IEntity)toEntity).DateModify = ((IEntity)fromEntity).DateModify;
            toEntity.Description = fromEntity.Description;
            toEntity.FilePath = fromEntity.FilePath;
            toEntity.Name = fromEntity.Name;
            ((IEntity)toEntity).RowVersion = ((IEntity)fromEntity).RowVersion;
            ((IEntity)toEntity).TenantID = ((IEntity)fromEntity).TenantID;
        }
    }
}
