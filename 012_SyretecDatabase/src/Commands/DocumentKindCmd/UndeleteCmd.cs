using System.Collections.Generic;
using Syretec.General.UAC;
using Syretec.Database.Entities;
using Syretec.Server.Commands;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;
using Syretec.Database.UserMessagesDb;
using Syretec.Database.Entities.Descriptors;
using Syretec.General.Trace;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.UserMessagesEntity;
using Syretec.General.Messages;
using Syretec.Database;

namespace Syretec.Database.Commands.DocumentKindCmd
{
    /// <summary>
    /// Command to undelete a document kind.
    /// </summary>
    /// <typeparam name="TDbContainer"></typeparam>
    internal class UndeleteCmd<TDbContainer> 
        : DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, long>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// This uses its own undelete command identifier but the same delete-data input as the final
        /// delete. The validator checks the ID of the deleted entry, not of a live kind.
        /// </summary>
        public UndeleteCmd(IUACConfig uacConfig, IEntityDeleteFinalData deleteData, IDatabaseAction<TDbContainer> db)
            : base(uacConfig,DocMgmtCommandIDs.DEL_DOCKIND_UNDELETE, new ParameterValidatorBase<IEntityDeleteFinalData>(
                d => EntityManagement.CheckValidID<Entity_DocumentKind>(d.ID))
                , deleteData, db)
        { }


        /// <summary>
        /// These overrides supply the document-kind specific warning text and detail text for this
        /// command's log.
        /// </summary>
        protected override UserMessage CreateWarningLogMessage()
        {
            return new MsgDocumentKindUndel_Warning();
        }

        protected override UserMessage? CreateWarningLogMesssageDeail(IEnumerable<UserMessage> messages)
        {
            return new MsgDocumentKindUndel_WarningDetail(messages);
        }

        protected override long ExecuteDb()
        {
            // get deleted entity
            var delEntity = EntityManagement.GetDeletedEntityByData<DEL_DocumentKind, Entity_DEL_DocumentKind>(Evt, Database.DEL_DocumentKind, ParameterValue,
                new EntityPathes<PathEntities.DEL_DocumentKindPath>(d => d.DeletedItem));

            EnforceTenantAllowed(delEntity.TenantID);

            // A new row is created from the stamped name and description, so the restored kind
            // gets a new ID. Records that used the old ID are not relinked.
            var item = new DocumentKind()
            {
                Description = delEntity.DeletedItem.ItemDescription,
                Name = delEntity.DeletedItem.ItemName,
                TenantID = delEntity.TenantID
            };

            // create item
            Database.DocumentKinds.Add(item);

            // delete entry
            DeleteFinalCmd<TDbContainer>.DeleteFinal(Evt, Database, delEntity);
            // save all
            Database.SaveChanges();

            // The new ID is returned because the old ID no longer exists. It is set only after
            // SaveChanges.
            return item.ID;
        }
    }
}
