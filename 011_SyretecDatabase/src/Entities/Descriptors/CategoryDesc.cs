/*
 * Describes the Category entity, pairing the ICategory interface with the Category class. The
 * constructor passes its name and ID string to EntityDescriptorBase, Register hands this
 * descriptor type to the general registration helper, and AssignFrom copies one entity's values
 * onto another.
 */
using Syretec.Composition;

namespace Syretec.Database.Entities.Descriptors
{
    [ContainerRegistrationInfoClass]
    public class CategoryDesc : EntityDescriptorBase<ICategory, Category>
    {
        public CategoryDesc() : base(EntityName, EntityNameIDString) { }

        public const string EntityName = "Category";
        public const string EntityNameIDString = "20060";
        /// <summary>
        /// Parsed once when the type is initialized, so EntityNameID returns the int form of
        /// EntityNameIDString without parsing it again.
        /// </summary>
        private static int entitynameid = int.Parse(EntityNameIDString);
        public static int EntityNameID { get { return entitynameid; } }


        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterEntityInfo<CategoryDesc>(c);
        }

        public override void AssignFrom(ICategory toEntity, ICategory fromEntity)
        {
            toEntity.ID = fromEntity.ID;
            toEntity.DateCreate = fromEntity.DateCreate;
            toEntity.DateModify = fromEntity.DateModify;
            toEntity.Description = fromEntity.Description;
            toEntity.Name = fromEntity.Name;
            toEntity.ParentID = fromEntity.ParentID;
            toEntity.RowVersion = fromEntity.RowVersion;
            toEntity.TenantID = fromEntity.TenantID;
        }
    }
}
