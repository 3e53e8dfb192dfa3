/*
 * Restores an organization from its deleted copy. ExecuteDb loads the deleted record with its
 * links and checks the tenant. It then builds a new Organization with fresh CommunicationChannel
 * and Location rows, copied field by field from the deleted ones. Each link's relation ID is
 * checked against the live relation tables through GetReferencedEntityID, with a message factory
 * for relations that no longer exist. The new organization is added, DeleteFinalCmd.DeleteFinal
 * removes the deleted copy, and a single SaveChanges writes both.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.UserMessagesDb;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.Database.Commands.OrganizationCmd;
/// <summary>
/// Rebuilds a live organization from its deleted copy and then removes that copy, returning the new
/// organization ID. It uses its own undelete permission key and the final delete's ID check.
/// </summary>
internal class UndeleteCmd<TDbContainer>(
    IUACConfig uacConfig,
    IEntityDeleteFinalData deleteData,
    IDatabaseAction<TDbContainer> db) :
  DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, long>(
    uacConfig,
    DocMgmtCommandIDs.DEL_ORGANIZATION_UNDELETE,
    new ParameterValidatorBase<IEntityDeleteFinalData>(
      [
        d => EntityManagement.CheckValidID<Entity_Organization>(d.ID)
      ]),
    deleteData,
    db)
  where TDbContainer : class, IDocMgmtDbContainerDefault
{
    #region --- Protected Members -------------------------------------------------- Protected Members ---
    /// <summary>
    /// Supplies the organization-undelete message type as this command's warning message.
    /// </summary>
    protected override UserMessage CreateWarningLogMessage()
    {
        return new MsgOrganizationUndel_Warning();
    }

    /// <summary>
    /// Wraps the collected messages in the organization-undelete detail message.
    /// </summary>
    protected override UserMessage CreateWarningLogMesssageDeail(IEnumerable<UserMessage> messages)
    {
        return new MsgOrganizationUndel_WarningDetail(messages);
    }

    protected override long ExecuteDb()
    {
        // Loads the same three paths as the final delete, since both the copying below and
        // DeleteFinal read these navigations.
        var delOrganization = EntityManagement.GetDeletedEntityByData<DEL_Organization, Entity_DEL_Organization>(
          Evt,
          ((IDocMgmtDbContainerDefault)Database).DEL_Organization,
          ParameterValue,
          new EntityPathes<DEL_OrganizationPath>(
            [ 
                d => d.DeletedItem, 
                d => d.CommunicationChannels.DelCommunicationChannel, 
                d => d.Locations.DelLocation
            ]));

        // The tenant is checked before any new entity is created or added.
        EnforceTenantAllowed(delOrganization.TenantID);

        // Name and Description come from the shared DeletedItem record, while FullName and
        // TenantID come from the deleted organization itself. No ID is copied, so the restored
        // organization gets a new key.
        Organization organization = new Organization()
        {
            Description = delOrganization.DeletedItem.ItemDescription,
            Name = delOrganization.DeletedItem.ItemName,
            FullName = delOrganization.FullName,
            TenantID = delOrganization.TenantID,
        };

        // With no deleted channels, the collection is left as the Organization object was
        // constructed.
        if (delOrganization.CommunicationChannels.Count > 0)
        {
            // Each deleted link becomes a new link with a new CommunicationChannel, copied field
            // by field, because DeleteFinal below removes the deleted channel rows. The stored
            // relation ID is checked against the live OrganizationCommunicationChannelRelations.
            // For a relation that was deleted, a message carrying its ID is built, and
            // GetReferencedEntityID decides which ID results.
            organization.CommunicationChannels = delOrganization.CommunicationChannels
                                                   .Select(
                                                     c => new Organization_CommunicationChannel()
                                                     {
                                                         TenantID = delOrganization.TenantID,
                                                         CommunicationChannelRelationID = GetReferencedEntityID(
                                                                 c.CommunicationChannelRelationID,
                                                                 Database.OrganizationCommunicationChannelRelations,
                                                                 id => new MsgOrganizationUndel_ChanelRelationWasDeleted(id)),
                                                         CommunicationChannel = new CommunicationChannel()
                                                         {
                                                             TenantID = delOrganization.TenantID,
                                                             Definition = c.DelCommunicationChannel.Definition,
                                                             Description = c.DelCommunicationChannel.Description,
                                                             Name = c.DelCommunicationChannel.Name,
                                                             Type = c.DelCommunicationChannel.Type
                                                         }
                                                     })
                                                    .ToList();
        }

        if (delOrganization.Locations.Count > 0)
        {
            // Locations follow the same pattern. Each gets a new Location with the address fields
            // copied, and its relation ID is checked against OrganizationLocationRelations.
            organization.Locations = delOrganization.Locations
                                                   .Select(
                                                     c => new Organization_Location()
                                                     {
                                                         TenantID = delOrganization.TenantID,
                                                         LocationRelationID = GetReferencedEntityID(
                                                                 c.LocationRelationID, 
                                                                 Database.OrganizationLocationRelations,
                                                                 id => new MsgOrganizationUndel_LocationRelationWasDeleted(id)),
                                                         Location = new Location()
                                                         {
                                                             TenantID = delOrganization.TenantID,
                                                             City = c.DelLocation.City,
                                                             Country = c.DelLocation.Country,
                                                             HouseNumber = c.DelLocation.HouseNumber,
                                                             PostalCode = c.DelLocation.PostalCode,
                                                             Street = c.DelLocation.Street
                                                         }
                                                     })
                                                    .ToList();
        }

        Database.Organizations.Add(organization);
        // Runs after the Add, so the new rows and the removal of the deleted copy are pending in
        // the same change set.
        DeleteFinalCmd<TDbContainer>.DeleteFinal(Evt, Database, delOrganization);
        Database.SaveChanges();

        // Returns the restored organization's new key, not the ID of the deleted record that was
        // passed in.
        return organization.ID;
    }
    #endregion ------------------------------------------------------------- Protected Members ---
}
