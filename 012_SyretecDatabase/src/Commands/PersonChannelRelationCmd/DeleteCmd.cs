/*
 * Soft-deletes a person communication-channel relation. It loads the relation by ID, checks its
 * tenant, refuses when other rows still reference it, writes an archive record, then removes the
 * live row and saves. CreateDeletedItem builds that archive record as a pair: a DeletedItems row
 * holding the name and description, and a DEL_PersonCommunicationChannelRelation row that links to
 * it and keeps the tenant. DeleteFinalCmd and UndeleteCmd later work from that pair.
 */
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Entities.Descriptors;
using Syretec.Database.Functions;
using Syretec.Database.UserMessagesDb;
using Syretec.General;
using Syretec.General.Data;
using Syretec.General.Exceptions;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using Syretec.Server.Db.Functions;
using Syretec.General.Trace;
using Syretec.General.Communication;

namespace Syretec.Database.Commands.PersonChannelRelationCmd
{
   internal class DeleteCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteData, NoData>
      where TDbContainer : class, IDocMgmtDbContainerDefault
   {
      /// <summary>
      /// Being public and static, it can be called without an instance of this command. It only
      /// adds rows to the container and does not save them.
      /// </summary>
      public static void CreateDeletedItem
      (
         ApplicationEvent                evt,
         TDbContainer                    db,
         PersonCommunicationChannelRelation percomrel
      )
      {
         // The name and description are copied onto the generic deleted item because UndeleteCmd
         // rebuilds the relation from ItemName and ItemDescription.
         var delItem = EntityManagement.CreateDeletedItem(evt, percomrel, PersonCommunicationChannelRelationDesc.EntityNameID);
         delItem.ItemName          = percomrel.Name;
         delItem.ItemDescription   = percomrel.Description;

         db.DeletedItems.Add(delItem);

         var delPercomrel = new DEL_PersonCommunicationChannelRelation
         {
            DeletedItem   = delItem,
            TenantID      = percomrel.TenantID
         };

         db.DEL_PersonCommunicationChannelRelation.Add(delPercomrel);
      }

      public DeleteCmd
         (
            IUACConfig                          uacConfig,
            IEntityDeleteData                   percomrel,
            IDatabaseAction<TDbContainer>       dbAction
         )
         : base
         (
            uacConfig,
            DocMgmtCommandIDs.PERCOMREL_DELETE,
            new ParameterValidatorBase<IEntityDeleteData>
               (
                  c => EntityManagement.CheckValidID<Property_ID>(c.ID)
               ),
            percomrel,
            dbAction
         )
      {
      }

      protected override NoData ExecuteDb()
      {
         var percomrel = EntityManagement.GetEntityByID<PersonCommunicationChannelRelation, Entity_PersonCommunicationChannelRelation>
         (
            Evt,
            Database.PersonCommunicationChannelRelations,
            ParameterValue.ID
         );

         EnforceTenantAllowed(percomrel.TenantID);

         // Example: if three rows still point at this relation, count is 3 and the user message
         // reports the name together with 3. Nothing is archived or removed in that case.
         var count = Database.GetForeignKeyReferenceCount<PersonCommunicationChannelRelation>(Evt, percomrel);
         if (count > 0)
         {
            throw new UserMessageException(new PersonChannelRelCannotBeDeletedRefs(percomrel.Name, count));
         }

         // The archive rows are added before the live row is removed, and the single
         // LocalSaveChanges below stores all of these changes together.
         CreateDeletedItem(Evt, Database, percomrel);
         Database.PersonCommunicationChannelRelations.Remove(percomrel);
         LocalSaveChanges();

         return NoData.Instance;
      }
   }
}
