/*
 * Restores an archived person communication-channel relation as a new live row and returns its ID.
 * ExecuteDb loads the DEL_ row with its DeletedItem and checks the tenant. It rebuilds the
 * relation from the archived name, description and tenant, then removes the archive pair through
 * DeleteFinalCmd.DeleteFinal, so both changes are saved together. Two overrides give the base
 * command the warning message types for this command.
 */
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.UserMessagesDb;
using Syretec.DocMgmt.Database.EF.Helper;
using Syretec.General.Messages;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using Syretec.General.Communication;
using System.Collections.Generic;

namespace Syretec.Database.Commands.PersonChannelRelationCmd
{
   internal class UndeleteCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, long>
      where TDbContainer : class, IDocMgmtDbContainerDefault
   {
      public UndeleteCmd
      (
         IUACConfig                               uacConfig,
         IEntityDeleteFinalData                   deleteData,
         IDatabaseAction<TDbContainer>            db
      )
         : base
            (
               uacConfig,
               DocMgmtCommandIDs.DEL_PERCOMREL_UNDELETE,
               new ParameterValidatorBase<IEntityDeleteFinalData>
               (
                  d => EntityManagement.CheckValidID<Entity_PersonCommunicationChannelRelation>(d.ID)
               ),
               deleteData,
               db
            )
      {
      }

      /// <summary>
      /// This override and the next one only supply message objects to the base class, which
      /// decides when to call them. The detail variant wraps the messages it is given.
      /// </summary>
      protected override UserMessage CreateWarningLogMessage()
      {
         return new MsgPersonCommunicationChannelRelationUndel_Warning();
      }

      protected override UserMessage CreateWarningLogMesssageDeail(IEnumerable<UserMessage> messages)
      {
         return new MsgPersonCommunicationChannelRelationUndel_WarningDetail(messages);
      }

      protected override long ExecuteDb()
      {
         var deleteItem = EntityManagement.GetDeletedEntityByData<DEL_PersonCommunicationChannelRelation, Entity_DEL_PersonCommunicationChannelRelation>
            (
               Evt,
               Database.DEL_PersonCommunicationChannelRelation,
               ParameterValue,
               new EntityPathes<DEL_PersonCommunicationChannelRelationPath>
               (
                  d => d.DeletedItem
               )
            );
         EnforceTenantAllowed(deleteItem.TenantID);

         // No ID is copied from the archive, so the restored relation gets its own key on save
         // rather than the deleted row's key.
         var setting = new PersonCommunicationChannelRelation
         {
            Description = deleteItem.DeletedItem.ItemDescription,
            Name        = deleteItem.DeletedItem.ItemName,
            TenantID    = deleteItem.TenantID
         };

         Database.PersonCommunicationChannelRelations.Add(setting);
         // Called after Add and before the save, so restoring the relation and discarding the
         // archive happen in one LocalSaveChanges.
         DeleteFinalCmd<TDbContainer>.DeleteFinal(Evt, Database, deleteItem);

         LocalSaveChanges();

         return setting.ID;
      }
   }
}
