/*
 * Permanently removes a soft-deleted file type. It finds the DEL_FileType record from the request
 * data and checks its tenant. It then removes the linked DeletedItem and, if a NameID was
 * recorded, that translation, and saves both changes at once.
 */
using Syretec.General.Data;
using Syretec.Database.Entities;
using Syretec.Database.Entities.Descriptors;
using Syretec.Database.Functions;
using Syretec.Database.Model;
using Syretec.Server.Commands;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.General.Trace;
using Syretec.Database.UserMessagesDb;
using UserMessagesEntity = Syretec.General.UserMessagesEntity;

namespace Syretec.Database.Commands.FileTypeCmd
{
    internal class DeleteFinalCmd<TDbContainer> :
        DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {

        /// <summary>
        /// Removes only the DeletedItem from the context and saves nothing; the caller decides when
        /// to save.
        /// </summary>
        public static void DeleteFinal(ApplicationEvent evt, TDbContainer db, DEL_FileType delFileType)
        {
            db.DeletedItems.Remove(delFileType.DeletedItem);
        }


        public DeleteFinalCmd(IUACConfig uacConfig, IEntityDeleteFinalData deleteData, IDatabaseAction<TDbContainer> db)
            : base(uacConfig, DocMgmtCommandIDs.DEL_FILETYPE_DELETE, new ParameterValidatorBase<IEntityDeleteFinalData>(
                d => EntityManagement.CheckValidID<UserMessagesEntity.Entity_FileType>(d.ID)), deleteData, db)
        {
        }

        protected override NoData ExecuteDb()
        {
            // The selector gives the lookup the DeletedItem link, which the following lines read
            // for its NameID.
            DEL_FileType ent = EntityManagement.GetDeletedEntityByData<DEL_FileType, UserMessagesEntity.Entity_DEL_FileType>(Evt, Database.DEL_FileType, ParameterValue,
                c => c.DeletedItem);
            EnforceTenantAllowed(ent.TenantID);

            // NameID is read before the DeletedItem is removed so the translation can still be
            // found afterwards. When it is null there is no translation, and that step is skipped.
            long? nameID = ent.DeletedItem.NameID;
            DeleteFinalCmd<TDbContainer>.DeleteFinal(Evt, Database, ent);
            if (nameID != null)
            {
                DBTranslationManagement.RemoveTranslation(Evt, Database, nameID.Value);
            }

            // One save writes the DeletedItem removal and the translation removal together.
            Database.SaveChanges();
            return NoData.Instance;
        }
    }

}
