/*
 * Describes the DocPropDetDateTime entity. The constructor gives EntityDescriptorBase its name and
 * identifier, Register adds the descriptor to the composition container, and AssignFrom copies an
 * instance's values onto another.
 */
namespace Syretec.Database.Entities.Descriptors
{
    using Syretec.Composition;
    using Syretec.Database;

    [ContainerRegistrationInfoClass()]
    public class DocPropDetDateTimeDesc : EntityDescriptorBase<IDocPropDetDateTime, DocPropDetDateTime>
    {
        public const string EntityName = "DocPropDetDateTime";
        public const string EntityNameIDString = "20600";

        static int entitynameid = int.Parse(EntityNameIDString);
        public static int EntityNameID { get { return entitynameid; } }

        public DocPropDetDateTimeDesc() : base(entityName: EntityName, entityNameIDAsString: EntityNameIDString)
        { }

        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterEntityInfo<DocPropDetDateTimeDesc>(c);
        }

        public override void AssignFrom(IDocPropDetDateTime toEntity, IDocPropDetDateTime fromEntity)
        {
            ((IEntity)toEntity).ID = ((IEntity)fromEntity).ID;
            ((IEntity)toEntity).DateCreate = ((IEntity)fromEntity).DateCreate;
            ((IEntity)toEntity).DateModify = ((IEntity)fromEntity).DateModify;
            // DefaultValue and DefaultValueType are copied independently, and AssignFrom does not
            // check them against each other.
            toEntity.DefaultValue = fromEntity.DefaultValue;
            toEntity.DefaultValueType = fromEntity.DefaultValueType;
            toEntity.Description = fromEntity.Description;
            toEntity.Name = fromEntity.Name;
            ((IEntity)toEntity).RowVersion = ((IEntity)fromEntity).RowVersion;
            ((IEntity)toEntity).TenantID = ((IEntity)fromEntity).TenantID;
        }
    }
}
