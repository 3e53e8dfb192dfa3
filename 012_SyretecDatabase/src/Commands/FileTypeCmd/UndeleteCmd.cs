/*
 * Restores a deleted file type from its DEL_FileType record. It loads the record by the given ID
 * and checks that record's tenant. It then adds a new FileType built from the record's fields and
 * removes the record permanently. One SaveChanges commits both changes, and the restored entity's
 * new ID is returned.
 */
using Syretec.General.Messages;
using Syretec.General.Data;
using Syretec.Database.Entities;
using Syretec.Database.Entities.Descriptors;
using Syretec.Database.Functions;
using Syretec.Database.Model;
using Syretec.Database.Model.Path;
using Syretec.Server.Commands;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.General.Trace;
using Syretec.Database.UserMessagesDb;
using System.Collections.Generic;
using UserMessagesEntity = Syretec.General.UserMessagesEntity;

namespace Syretec.Database.Commands.FileTypeCmd
{
    internal class UndeleteCmd<TDbContainer> :
        DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, long>
         where TDbContainer : class, IDocMgmtDbContainerDefault
    {

        /// <summary>
        /// The validator checks only that the ID is valid; whether a deleted record exists is
        /// decided in ExecuteDb.
        /// </summary>
        public UndeleteCmd(IUACConfig uacConfig, IEntityDeleteFinalData deleteData, IDatabaseAction<TDbContainer> db)
            : base(uacConfig, DocMgmtCommandIDs.DEL_FILETYPE_UNDELETE, new ParameterValidatorBase<IEntityDeleteFinalData>(
                d => EntityManagement.CheckValidID<UserMessagesEntity.Entity_FileType>(d.ID)), deleteData, db)
        {
        }

        /// <summary>
        /// Supplies the warning messages the base command uses for this undelete.
        /// </summary>
        protected override UserMessage CreateWarningLogMessage()
        {
            return new MsgFileTypeUndel_Warning();
        }
        protected override UserMessage CreateWarningLogMesssageDeail(IEnumerable<UserMessage> messages)
        {
            return new MsgFileTypeUndel_WarningDetail(messages);
        }


        protected override long ExecuteDb()
        {
            // The entity path names DeletedItem, whose ItemName and ItemDescription are read below
            // to rebuild Name and Description.
            DEL_FileType entDel = EntityManagement.GetDeletedEntityByData<DEL_FileType, UserMessagesEntity.Entity_DEL_FileType>(Evt, Database.DEL_FileType, ParameterValue,
                new EntityPathes<PathEntities.DEL_FileTypePath>(d => d.DeletedItem));
            // The tenant is taken from the deleted record, not from the caller, because the input
            // carries only an ID.
            EnforceTenantAllowed(entDel.TenantID);

            // A new entity is created instead of reviving the old row, so the returned ID is the
            // new key, not the one the file type had before deletion.
            FileType entNew = new FileType
            {
                Description = entDel.DeletedItem.ItemDescription,
                Name = entDel.DeletedItem.ItemName,
                Extension = entDel.Extension,
                TenantID = entDel.TenantID,
                UseStandardApp = entDel.UseStandardApp,
                LocalAppFilePath = entDel.LocalAppFilePath
            };

            Database.FileTypes.Add(entNew);

            // DeleteFinal is handed the same container before SaveChanges, so the add and the
            // final delete are committed by the one save below.
            DeleteFinalCmd<TDbContainer>.DeleteFinal(Evt, Database, entDel);
            Database.SaveChanges();
            return entNew.ID;
        }
    }
}
