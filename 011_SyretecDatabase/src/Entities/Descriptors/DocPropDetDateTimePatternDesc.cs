/*
 * Describes the DocPropDetDateTimePattern entity to the data layer. The constructor gives
 * EntityDescriptorBase its name and identifier, Register passes the descriptor type to the
 * composition container, and AssignFrom copies one instance onto another.
 */
namespace Syretec.Database.Entities.Descriptors
{
    using Syretec.Composition;
    using Syretec.Database;

    [ContainerRegistrationInfoClass()]
    public class DocPropDetDateTimePatternDesc : EntityDescriptorBase<IDocPropDetDateTimePattern, DocPropDetDateTimePattern>
    {
        public const string EntityName = "DocPropDetDateTimePattern";
        public const string EntityNameIDString = "20610";

        static int entitynameid = int.Parse(EntityNameIDString);
        public static int EntityNameID { get { return entitynameid; } }

        public DocPropDetDateTimePatternDesc() : base(entityName: EntityName, entityNameIDAsString: EntityNameIDString)
        { }

        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterEntityInfo<DocPropDetDateTimePatternDesc>(c);
        }

        /// <summary>
        /// Copies ID first and the other properties in alphabetical order. The members shared by
        /// all entities (ID, dates, RowVersion, TenantID) are reached through IEntity.
        /// </summary>
        public override void AssignFrom(IDocPropDetDateTimePattern toEntity, IDocPropDetDateTimePattern fromEntity)
        {
            ((IEntity)toEntity).ID = ((IEntity)fromEntity).ID;
            ((IEntity)toEntity).DateCreate = ((IEntity)fromEntity).DateCreate;
            ((IEntity)toEntity).DateModify = ((IEntity)fromEntity).DateModify;
            // DocPropDetDateTimeID and Position are plain assignments: no lookup confirms that the
            // referenced row exists, and no range check applies to Position.
            toEntity.DocPropDetDateTimeID = fromEntity.DocPropDetDateTimeID;
            toEntity.Pattern = fromEntity.Pattern;
            toEntity.Position = fromEntity.Position;
            ((IEntity)toEntity).RowVersion = ((IEntity)fromEntity).RowVersion;
            ((IEntity)toEntity).TenantID = ((IEntity)fromEntity).TenantID;
        }
    }
}
