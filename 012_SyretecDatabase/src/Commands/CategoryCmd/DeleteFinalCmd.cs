/*
 * Permanently deletes a category from the recycle bin. ExecuteDb looks up the DEL_Category from
 * the request data and loads its DeletedItem with it. After checking tenant access, it removes the
 * DeletedItems row through DeleteFinal, drops the name translation if one is set, and saves once.
 * DeleteFinal is static, so UndeleteCmd reuses it to clear the bin entry after a restore.
 */
namespace Syretec.Database.Commands.CategoryCmd
{
    using Syretec.Database.Entities;
    using Syretec.Database.Functions;
    using Syretec.General.Communication;
    using Syretec.General.Data;
    using Syretec.General.Trace;
    using Syretec.General.UAC;
    using Syretec.Server.Commands;
    using UserMessagesEntity = Syretec.General.UserMessagesEntity;

    internal class DeleteFinalCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        public DeleteFinalCmd(Syretec.General.UAC.IUACConfig uacConfig, IEntityDeleteFinalData deleteData, Syretec.Database.IDatabaseAction<TDbContainer> db)
            : base(uacConfig, DocMgmtCommandIDs.DEL_CATEGORY_DELETE, new ParameterValidatorBase<IEntityDeleteFinalData>(
                    d => Functions.EntityManagement.CheckValidID<UserMessagesEntity.Entity_Category>(d.ID)),
                deleteData, db)
        {
        }

        protected override NoData ExecuteDb()
        {
            var delCategory = Functions
                .EntityManagement
                .GetDeletedEntityByData<DEL_Category, UserMessagesEntity.Entity_DEL_Category>(this.Evt, this.Database.DEL_Category, this.ParameterValue, p => p.DeletedItem);

            this.EnforceTenantAllowed(delCategory.TenantID);

            // NameID is read before DeleteFinal removes the deleted item, so the translation can
            // still be found afterwards.
            var delName = delCategory.DeletedItem.NameID;

            DeleteFinalCmd<TDbContainer>.DeleteFinal(this.Evt, this.Database, delCategory);

            if (delName != null)
            {
                DBTranslationManagement.RemoveTranslation(this.Evt, (IDbContainerDefault)this.Database, delName.Value);
            }

            this.Database.SaveChanges();
            return NoData.Instance;
        }

        /// <summary>
        /// Removes only the DeletedItems row the DEL_Category points to and does not save; the
        /// caller calls SaveChanges.
        /// </summary>
        public static void DeleteFinal(ApplicationEvent evt, TDbContainer db, DEL_Category delCategory)
        {
            ((IDbContainerDefault)db).DeletedItems.Remove(delCategory.DeletedItem);
        }
    }
}
