/*
 * Creates one person communication-channel relation for a tenant and returns its ID. The base
 * command receives the command ID, the input, and a validator that requires a valid tenant ID and
 * a non-empty name. ExecuteDb checks the tenant, adds the entity and saves it in one step.
 */
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.UserMessagesDb;
using Syretec.DocMgmt.Database.EF.Helper;
using Syretec.General;
using Syretec.General.Exceptions;
using Syretec.General.Messages;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using Syretec.Server.Db.Functions;
using Syretec.General.Communication;

namespace Syretec.Database.Commands.PersonChannelRelationCmd
{
   internal class CreateCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IPersonCommunicationChannelRelationNewData, long>
      where TDbContainer : class, IDocMgmtDbContainerDefault
   {
      public CreateCmd
         (
            IUACConfig                            uacConfig,
            IPersonCommunicationChannelRelationNewData  data,
            IDatabaseAction<TDbContainer>         db
         )
         : base
         (
            uacConfig,
            DocMgmtCommandIDs.PERCOMREL_NEW,
            new ParameterValidatorBase<IPersonCommunicationChannelRelationNewData>
               (
                  p => EntityManagement.CheckValidID<Property_TenantID>(p.TenantID),
                  p => EntityManagement.CheckNotEmpty<Property_Name>(p.Name)
               ),
               data,
               db
         )
      {
      }

      protected override long ExecuteDb()
      {
         // Runs before the entity is built, so a rejected tenant leaves nothing added.
         EnforceTenantAllowed(ParameterValue.TenantID);

         // Only TenantID, Description and Name are set here. Description is not validated and may
         // arrive empty.
         var personChannelRelation = new PersonCommunicationChannelRelation
         {
            TenantID    = ParameterValue.TenantID,
            Description = ParameterValue.Description,
            Name        = ParameterValue.Name
         };

         Database.PersonCommunicationChannelRelations.Add(personChannelRelation);
         LocalSaveChanges();

         // Read after saving, so any key assigned on insert is the value the caller receives.
         return personChannelRelation.ID;
      }
   }
}
