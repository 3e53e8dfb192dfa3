/*
 * Permanently discards an archived person communication-channel relation. ExecuteDb loads the DEL_
 * row with its DeletedItem and checks the tenant. It then removes both rows through DeleteFinal,
 * drops the name translation when the deleted item has one, and saves everything at once.
 * DeleteFinal is static and does not save, so UndeleteCmd reuses it inside its own save.
 */
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.DocMgmt.Database.EF.Helper;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using Syretec.General.Trace;
using Syretec.General.Communication;

namespace Syretec.Database.Commands.PersonChannelRelationCmd
{
   internal class DeleteFinalCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, NoData>
      where TDbContainer : class, IDocMgmtDbContainerDefault
   {
      /// <summary>
      /// Both removals only mark rows in the container, and the caller's save commits them. The
      /// DeletedItem is taken from the navigation property, so it must already be loaded when this
      /// runs.
      /// </summary>
      public static void DeleteFinal
      (
         ApplicationEvent                   evt,
         TDbContainer                       db,
         DEL_PersonCommunicationChannelRelation delPersonCommunicationChannelRelation
      )
      {
         var deletedItem = delPersonCommunicationChannelRelation.DeletedItem;

         db.DEL_PersonCommunicationChannelRelation.Remove(delPersonCommunicationChannelRelation);
         db.DeletedItems.Remove(deletedItem);
      }

      public DeleteFinalCmd
      (
         IUACConfig                             uacConfig,
         IEntityDeleteFinalData                 deleteData,
         IDatabaseAction<TDbContainer>          db
      )
         : base
            (
               uacConfig,
               DocMgmtCommandIDs.DEL_PERCOMREL_DELETE,
               new ParameterValidatorBase<IEntityDeleteFinalData>
               (
                  d => EntityManagement.CheckValidID<Entity_PersonCommunicationChannelRelation>(d.ID)
               ),
               deleteData,
               db
            )
      {
      }

      protected override NoData ExecuteDb()
      {
         // The d => d.DeletedItem path loads the archive item, which DeleteFinal and the NameID
         // read below both need.
         var deleteItem = EntityManagement.GetDeletedEntityByData<DEL_PersonCommunicationChannelRelation, Entity_DEL_PersonCommunicationChannelRelation>
            (
               Evt,
               Database.DEL_PersonCommunicationChannelRelation,
               ParameterValue,
               d => d.DeletedItem
            );
         EnforceTenantAllowed(deleteItem.TenantID);

         // NameID is nullable. It is read before DeleteFinal, so the translation key is kept even
         // after the deleted item is marked for removal.
         var nameID = deleteItem.DeletedItem.NameID;

         DeleteFinal(Evt, Database, deleteItem);
         if (nameID != null)
         {
            DBTranslationManagement.RemoveTranslation(Evt, Database, nameID.Value);
         }
         LocalSaveChanges();

         return NoData.Instance;
      }
   }
}
