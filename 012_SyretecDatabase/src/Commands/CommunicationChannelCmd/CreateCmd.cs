/*
 * Creates a communication channel for a tenant and returns the new row's ID. The constructor gives
 * the base class a validator that requires a valid tenant ID and a non-empty name and definition.
 * ExecuteDb then runs the tenant check, builds the entity from the parameter values and saves it.
 */
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.Server.Commands;
using Syretec.General.UserMessagesEntity;
using Syretec.Database.UserMessagesDb;
using Syretec.Database.Functions;
using Syretec.General.Exceptions;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.General.Trace;

namespace Syretec.Database.Commands.CommunicationChannelCmd;

internal class CreateCmd<TDbContainer> : DatabaseCommandBase<TDbContainer,
   ICommunicationChannelNewData, long> where TDbContainer : class, IDocMgmtDbContainerDefault
{
   public CreateCmd (IUACConfig uacConfig,
      ICommunicationChannelNewData data, IDatabaseAction<TDbContainer> db)
         : base (uacConfig, DocMgmtCommandIDs.COMCHANNEL_NEW,
            new ParameterValidatorBase<ICommunicationChannelNewData>
            (chan => EntityManagement.CheckValidID<Property_TenantID> (chan.TenantID),
             chan => EntityManagement.CheckNotEmpty<Property_Name> (chan.Name),
             chan => EntityManagement.CheckNotEmpty<Property_Definition> (chan.Definition)),
            data, db)
   {
   }

   protected override long ExecuteDb ()
   {
      // The tenant check runs on the requested tenant before anything is added to the context.
      EnforceTenantAllowed (ParameterValue.TenantID);
      CommunicationChannel entity = new CommunicationChannel
      {
         TenantID = ParameterValue.TenantID,
         Type = ParameterValue.Type,
         Name = ParameterValue.Name,
         Description = ParameterValue.Description,
         Definition = ParameterValue.Definition
      };
      Database.CommunicationChannels.Add (entity);
      Database.SaveChanges();
      // The ID is read only after SaveChanges, so a key assigned by the database on insert is
      // already filled in.
      return entity.ID;
   }
} // CreateCmd
