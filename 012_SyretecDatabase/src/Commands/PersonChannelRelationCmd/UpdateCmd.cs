/*
 * Changes the name and description of an existing person communication-channel relation. The
 * validator requires a valid ID and a non-empty name. ExecuteDb loads the entity, checks its
 * tenant and row version, overwrites the two fields and saves.
 */
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.DocMgmt.Database.EF.Helper;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using Syretec.General.Communication;

namespace Syretec.Database.Commands.PersonChannelRelationCmd
{
   internal class UpdateCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IPersonCommunicationChannelRelationUpdateData, NoData>
      where TDbContainer : class, IDocMgmtDbContainerDefault
   {
      public UpdateCmd
      (
         IUACConfig                                       usacConfig,
         IPersonCommunicationChannelRelationUpdateData data,
         IDatabaseAction<TDbContainer>                    db
      )
         : base
         (
            usacConfig,
            DocMgmtCommandIDs.PERCOMREL_UPDATE,
            new ParameterValidatorBase<IPersonCommunicationChannelRelationUpdateData>
               (
                  c => EntityManagement.CheckValidID<Property_ID>(c.ID),
                  c => EntityManagement.CheckNotEmpty<Property_Name>(c.Name)
               ),
            data,
            db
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
         // Passes the caller's RowVersion together with the loaded entity to the concurrency
         // check. Both this check and the tenant check come before any field is changed.
         EnforceNoConcurrency(ParameterValue.RowVersion, percomrel);

         // TenantID is left as stored. Description is overwritten even when it arrives empty.
         percomrel.Description = ParameterValue.Description;
         percomrel.Name        = ParameterValue.Name;

         LocalSaveChanges();

         return NoData.Instance;
      }
   }
}
