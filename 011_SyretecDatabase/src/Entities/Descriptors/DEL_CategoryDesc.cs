/*
 * Describes the DEL_Category entity, pairing IDEL_Category with DEL_Category. The constructor
 * hands its name and ID string to the base descriptor, Register passes the type to the general
 * helper, and AssignFrom copies values between entities.
 */
using Syretec.Composition;

namespace Syretec.Database.Entities.Descriptors
{
    [ContainerRegistrationInfoClass]
    public class DEL_CategoryDesc : EntityDescriptorBase<IDEL_Category, DEL_Category>
    {
        public DEL_CategoryDesc() : base(EntityName, EntityNameIDString) { }

        public const string EntityName = "DEL_Category";
        public const string EntityNameIDString = "20061";
        /// <summary>
        /// int.Parse runs during type initialization, so a non-numeric EntityNameIDString would
        /// make the type unusable rather than fail later.
        /// </summary>
        private static int entitynameid = int.Parse(EntityNameIDString);
        public static int EntityNameID { get { return entitynameid; } }


        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterEntityInfo<DEL_CategoryDesc>(c);
        }

        public override void AssignFrom(IDEL_Category toEntity, IDEL_Category fromEntity)
        {
            toEntity.ID = fromEntity.ID;
            toEntity.DateCreate = fromEntity.DateCreate;
            toEntity.DateModify = fromEntity.DateModify;
            // Unlike CategoryDesc.AssignFrom, this copy carries DeletedItemID and OriginalID and
            // has no Name or Description.
            toEntity.DeletedItemID = fromEntity.DeletedItemID;
            toEntity.OriginalID = fromEntity.OriginalID;
            toEntity.ParentID = fromEntity.ParentID;
            toEntity.RowVersion = fromEntity.RowVersion;
            toEntity.TenantID = fromEntity.TenantID;
        }
    }
}
