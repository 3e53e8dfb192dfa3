/*
 * Permanently removes a soft-deleted keyword. ExecuteDb looks up the DEL_KeyWord entry with its
 * deleted-item record and checks its tenant. It then removes the deleted-item record through
 * DeleteFinal, drops the name translation when one exists, and saves once. The keyword undelete
 * command also calls DeleteFinal.
 */
using Syretec.Server.Commands;
using Syretec.General.Communication;
using Syretec.Database.Entities;
using Syretec.Database;
using Syretec.General.UserMessagesEntity;
using Syretec.General.UAC;
using Syretec.General.Trace;
using Syretec.General.Data;


namespace Syretec.Database.Commands.KeyWordCmd
{
    internal class DeleteFinalCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, NoData> where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// Marks only the linked deleted-item record for removal; saving is left to the caller.
        /// </summary>
        public static void DeleteFinal(ApplicationEvent evt, TDbContainer db, DEL_KeyWord delKeyWord)
        {
            db.DeletedItems.Remove(delKeyWord.DeletedItem);
        }

        public DeleteFinalCmd(IUACConfig uacConfig, IEntityDeleteFinalData deleteData, IDatabaseAction<TDbContainer> db) :
            base(uacConfig, DocMgmtCommandIDs.DEL_KEYWORD_DELETE, new ParameterValidatorBase<IEntityDeleteFinalData>(
                (d) => Functions.EntityManagement.CheckValidID<Entity_KeyWord>(d.ID)),
                deleteData, db)
        {
        }

        protected override NoData ExecuteDb()
        {
            var delkeyword = Functions.EntityManagement.GetDeletedEntityByData(Evt, Database.DEL_KeyWord, ParameterValue,
                d => d.DeletedItem);

            EnforceTenantAllowed(delkeyword.TenantID);

            // NameID is taken before the removal step; null means there is no translation to
            // remove.
            var nameID = delkeyword.DeletedItem.NameID;

            DeleteFinal(Evt, Database, delkeyword);

            if (nameID != null)
                Functions.DBTranslationManagement.RemoveTranslation(Evt, Database, nameID.Value);

            Database.SaveChanges();

            return NoData.Instance;
        }
    }
}
