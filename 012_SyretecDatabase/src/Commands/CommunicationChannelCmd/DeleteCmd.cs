/*
 * Deletes one communication channel by ID and refuses while other rows still reference it. The
 * entity is loaded, checked against its tenant and counted for foreign-key references before it is
 * removed and saved. Unlike the date-time property delete, no deleted-item record is written here.
 */
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.UserMessagesDb;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Exceptions;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;

namespace Syretec.Database.Commands.CommunicationChannelCmd;

internal class DeleteCmd<TDbContainer> : DatabaseCommandBase<TDbContainer,
   IEntityDeleteData, NoData> where TDbContainer : class, IDocMgmtDbContainerDefault
{
   public DeleteCmd (IUACConfig uacConfig, IEntityDeleteData channel,
      IDatabaseAction<TDbContainer> dbAction)
   : base (uacConfig, DocMgmtCommandIDs.COMCHANNEL_DELETE,
      new ParameterValidatorBase<IEntityDeleteData>
         (chan => EntityManagement.CheckValidID<Property_ID> (chan.ID)),
      channel, dbAction)
   {
   }

   protected override NoData ExecuteDb ()
   {
      CommunicationChannel entity = EntityManagement.GetEntityByID
         <CommunicationChannel, Entity_CommunicationChannel>
         (Evt, Database.CommunicationChannels, ParameterValue.ID);
      // The tenant check uses the stored channel's tenant, since the delete request carries only
      // an ID.
      EnforceTenantAllowed (entity.TenantID);
      int entityRefs = base.Database.GetForeignKeyReferenceCount
         (Evt, entity);
      // Any count above zero aborts with a user message that carries the channel name and the
      // count, so 3 referencing rows gives a message with 3.
      if (entityRefs > 0)
      {
         throw new UserMessageException (new CommunicationChannelCannotBeDeletedRefs
            (entity.Name, entityRefs));
      }
      Database.CommunicationChannels.Remove (entity);
      Database.SaveChanges();
      return NoData.Instance;
   }
} // DeleteCmd
