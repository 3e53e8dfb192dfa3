/*
 * Overwrites the editable fields of an existing communication channel. The entity is loaded by ID
 * and checked against its own tenant and against the row version the caller sent. Only then are
 * its definition, description, name and type replaced and saved.
 */
using Syretec.Database;
using Syretec.Database.UserMessagesDb;
using Syretec.Server.Commands;
using Syretec.General.Data;
using Syretec.General.Communication;
using Syretec.General.UserMessagesEntity;
using Syretec.Database.Functions;
using Syretec.Database.Entities;
using Syretec.General.Exceptions;
using Syretec.General.UAC;
using Syretec.General.Trace;

namespace Syretec.Database.Commands.CommunicationChannelCmd;

internal class UpdateCmd<TDbContainer> : DatabaseCommandBase<TDbContainer,
   ICommunicationChannelUpdateData, NoData> where TDbContainer : class, IDocMgmtDbContainerDefault
{
   public UpdateCmd (IUACConfig usacConfig, ICommunicationChannelUpdateData data,
      IDatabaseAction<TDbContainer> db)
         : base (usacConfig, DocMgmtCommandIDs.COMCHANNEL_UPDATE,
            new ParameterValidatorBase<ICommunicationChannelUpdateData>
               (p => EntityManagement.CheckValidID <Property_ID> (p.ID),
                p => EntityManagement.CheckNotEmpty <Property_Name> (p.Name)),
             data, db)
   {
   }

   protected override NoData ExecuteDb ()
   {
      // The entity is loaded by ID rather than taken from the request, so the tenant and
      // row-version checks work on stored values.
      CommunicationChannel foundEntity = EntityManagement.GetEntityByID
         <CommunicationChannel, Entity_CommunicationChannel>
         (Evt, Database.CommunicationChannels, ParameterValue.ID);
      EnforceTenantAllowed (foundEntity.TenantID);
      // Compares the caller's row version with the loaded entity, and runs before any field is
      // assigned.
      EnforceNoConcurrency (ParameterValue.RowVersion, foundEntity);
      // TenantID is not among the copied fields, so an update keeps the channel's tenant as
      // stored.
      foundEntity.Definition = ParameterValue.Definition;
      foundEntity.Description = ParameterValue.Description;
      foundEntity.Name = ParameterValue.Name;
      foundEntity.Type = ParameterValue.Type;
      Database.SaveChanges();
      return NoData.Instance;
   }
} // UpdateCmd
