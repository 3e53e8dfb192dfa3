/*
 * Restores a soft-deleted organization communication channel relation and returns the ID of the
 * recreated row. ExecuteDb loads the DEL row with its deleted-item record, checks tenant access
 * and recreates the relation from the archived name, description and tenant. It then calls
 * DeleteFinal to purge both archive records, and one SaveChanges writes the insert and the purge.
 * The overrides supply relation-specific warning messages to the base class.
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


namespace Syretec.Database.Commands.OrganizationChannelRelationCmd
{
    internal class UndeleteCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, long> where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        public UndeleteCmd(IUACConfig uacConfig, IEntityDeleteFinalData deleteData, IDatabaseAction<TDbContainer> db) :
            base(uacConfig, DocMgmtCommandIDs.DEL_ORGCOMREL_UNDELETE, new ParameterValidatorBase<IEntityDeleteFinalData>(
                (d) => Functions.EntityManagement.CheckValidID<Entity_OrganizationCommunicationChannelRelation>(d.ID)),
                deleteData, db)
        {
        }

        protected override UserMessage CreateWarningLogMessage()
        {
            return new MsgOrganizationCommunicationChannelRelationUndel_Warning();
        }

        protected override UserMessage CreateWarningLogMesssageDeail(IEnumerable<UserMessage> messages)
        {
            return new MsgOrganizationCommunicationChannelRelationUndel_WarningDetail(messages);
        }


        protected override long ExecuteDb()
        {
            // The path names DeletedItem as the related record to include, and the lines below
            // read it.
            var delChannel = Functions.EntityManagement.GetDeletedEntityByData(Evt, Database.DEL_OrganizationCommunicationChannelRelation, ParameterValue,
                new EntityPathes<PathEntities.DEL_OrganizationCommunicationChannelRelationPath>(d => d.DeletedItem));

            EnforceTenantAllowed(delChannel.TenantID);
            // No ID is copied from the archive, so the restored relation gets a new ID from the
            // insert.
            var channel = new OrganizationCommunicationChannelRelation()
            {
                Description = delChannel.DeletedItem.ItemDescription,
                Name = delChannel.DeletedItem.ItemName,
                TenantID = delChannel.TenantID
            };

            Database.OrganizationCommunicationChannelRelations.Add(channel);

            // Runs after the Add, so the archive purge and the restored row are written in the
            // same save.
            DeleteFinalCmd<TDbContainer>.DeleteFinal(Evt, Database, delChannel);

            Database.SaveChanges();


            // Read only after SaveChanges, once the insert has been written.
            return channel.ID;           
        }
    }
}
