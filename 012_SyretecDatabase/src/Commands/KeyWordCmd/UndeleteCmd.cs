/*
 * Restores a soft-deleted keyword and returns the ID of the recreated row. ExecuteDb loads the
 * DEL_KeyWord entry with its deleted-item record, checks tenant access and builds a new keyword
 * from the archived name, description and tenant. It then reuses DeleteFinal to drop the archive
 * record, so the insert and the removal are saved together. The two overrides supply
 * keyword-specific warning messages to the base class.
 */
using System.Collections.Generic;
using Syretec.Server.Commands;
using Syretec.General.Communication;
using Syretec.Database.Entities;
using Syretec.Database;
using Syretec.General.UserMessagesEntity;
using Syretec.Database.UserMessagesDb;
using Syretec.Database.Functions;
using Syretec.Database.Entities.Descriptors;
using Syretec.Database.Model.Path;
using Syretec.General.Exceptions;
using Syretec.General.Messages;
using Syretec.General.UAC;
using Syretec.General.Trace;

namespace Syretec.Database.Commands.KeyWordCmd
{
    internal class UndeleteCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, long> where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        public UndeleteCmd(IUACConfig uacConfig, IEntityDeleteFinalData deleteData, IDatabaseAction<TDbContainer> db) :
            base(uacConfig, DocMgmtCommandIDs.DEL_KEYWORD_UNDELETE, new ParameterValidatorBase<IEntityDeleteFinalData>(
                (d) => Functions.EntityManagement.CheckValidID<Entity_KeyWord>(d.ID)),
                deleteData, db)
        {
        }

        protected override UserMessage CreateWarningLogMessage()
        {
            return new MsgKeyWordUndel_Warning();
        }

        protected override UserMessage CreateWarningLogMesssageDeail(IEnumerable<UserMessage> messages)
        {
            return new MsgKeyWordUndel_WarningDetail(messages);
        }


        protected override long ExecuteDb()
        {
            // The path names DeletedItem as the related record to include, and the lines below
            // read it.
            var delKeyWord = Functions.EntityManagement.GetDeletedEntityByData(Evt, Database.DEL_KeyWord, ParameterValue,
                new EntityPathes<PathEntities.DEL_KeyWordPath>(d => d.DeletedItem));

            EnforceTenantAllowed(delKeyWord.TenantID);

            // No ID is copied from the archive, so the restored keyword gets a fresh ID from the
            // insert.
            var keyWord = new KeyWord()
            {
                Description = delKeyWord.DeletedItem.ItemDescription,
                Name = delKeyWord.DeletedItem.ItemName,
                TenantID = delKeyWord.TenantID
            };

            Database.KeyWords.Add(keyWord);

            // The Add runs before DeleteFinal and there is a single save, so the archive is
            // dropped in the same save that writes the restored keyword.
            DeleteFinalCmd<TDbContainer>.DeleteFinal(Evt, Database, delKeyWord);

            Database.SaveChanges();


            return keyWord.ID;           
        }
    }
}
