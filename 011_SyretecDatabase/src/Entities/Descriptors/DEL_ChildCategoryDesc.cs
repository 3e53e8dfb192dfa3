/*
 * Describes the DEL_ChildCategory entity, pairing IDEL_ChildCategory with DEL_ChildCategory. The
 * constructor supplies name and ID string to EntityDescriptorBase, Register passes the descriptor
 * type to the general registration helper, and AssignFrom copies all ten listed properties from
 * one entity to another.
 */
using Syretec.Composition;

namespace Syretec.Database.Entities.Descriptors
{
    [ContainerRegistrationInfoClass]
    public class DEL_ChildCategoryDesc : EntityDescriptorBase<IDEL_ChildCategory, DEL_ChildCategory>
    {
        public DEL_ChildCategoryDesc() : base(EntityName, EntityNameIDString) { }

        public const string EntityName = "DEL_ChildCategory";
        public const string EntityNameIDString = "20062";
        private static int entitynameid = int.Parse(EntityNameIDString);
        public static int EntityNameID { get { return entitynameid; } }


        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_ChildCategoryDesc>(c);
        }

        public override void AssignFrom(IDEL_ChildCategory toEntity, IDEL_ChildCategory fromEntity)
        {
            // Besides ID, this copy carries CategoryID, OriginalID and OriginalParentID; of these,
            // DEL_CategoryDesc.AssignFrom copies only ID and OriginalID.
            toEntity.ID = fromEntity.ID;
            toEntity.CategoryID = fromEntity.CategoryID;
            toEntity.DateCreate = fromEntity.DateCreate;
            toEntity.DateModify = fromEntity.DateModify;
            toEntity.Description = fromEntity.Description;
            toEntity.Name = fromEntity.Name;
            toEntity.OriginalID = fromEntity.OriginalID;
            toEntity.OriginalParentID = fromEntity.OriginalParentID;
            toEntity.RowVersion = fromEntity.RowVersion;
            toEntity.TenantID = fromEntity.TenantID;
        }
    }
}
