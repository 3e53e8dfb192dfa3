/*
 * Restores a deleted person from its DEL_Person record as a new Person, with a new ID, and returns
 * that ID. Communication channels and locations are rebuilt as new entities from their stored
 * copies. Organizations are only re-linked, and only when they still exist. Missing referenced
 * items are reported through log messages, which the warning overrides wrap into this command's
 * warning and detail messages. The new person and the removal of the deleted record are committed
 * in a single SaveChanges call.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.UserMessagesDb;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.Server.Commands;
using System.Collections.Generic;
using System.Linq;
using Syretec.General.UserMessagesEntity;
using Syretec.General.UAC;

namespace Syretec.Database.Commands.PersonCmd;

/// <summary>
/// Defines the process of undeleting an deleted person.
/// </summary>
/// <typeparam name="TDbContainer">The type of database container.</typeparam>
internal class UndeleteCmd<TDbContainer>(IUACConfig uacConfig, IEntityDeleteFinalData deleteData, IDatabaseAction<TDbContainer> db) :
    DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, long>(uacConfig, DocMgmtCommandIDs.DEL_PERSON_UNDELETE, new ParameterValidatorBase<IEntityDeleteFinalData>(d => EntityManagement.CheckValidID<Entity_Person>(d.ID)),
        deleteData, db)
    where TDbContainer : class, IDocMgmtDbContainerDefault
{
    /// <inheritdoc/>
    protected override UserMessage CreateWarningLogMessage() =>
        new MsgPersonUndel_Warning();

    /// <inheritdoc/>
    protected override UserMessage? CreateWarningLogMesssageDeail(IEnumerable<UserMessage> messages) =>
        new MsgPersonUndel_WarningDetail(messages);

    /// <summary>
    /// Undeletes the value.
    /// </summary>
    /// <returns>The ID of the new person without the deletion time stamp.</returns>
    protected override long ExecuteDb()
    {
        // Loads the deleted record together with its item description, its stored channels and
        // locations, and its organization links. All of these are read while rebuilding the
        // person.
        DEL_Person delPerson = EntityManagement.GetDeletedEntityByData<DEL_Person, Entity_DEL_Person>(Evt, Database.DEL_Person, ParameterValue, d => d.DeletedItem,
            d => d.CommunicationChannels.DelCommunicationChannel,
            d => d.Locations.DelLocation,
            d => d.Organizations);

        EnforceTenantAllowed(delPerson.TenantID);

        // This is a fresh entity rather than the old row, so the restored person gets a new ID.
        // The description comes from the deleted-item record, not from the DEL_Person row itself.
        Person person = new()
        {
            Description = delPerson.DeletedItem.ItemDescription,
            TenantID = delPerson.TenantID,
            FirstName = delPerson.FirstName,
            LastName = delPerson.LastName,
            Title = delPerson.Title,
        };

        // Each stored channel becomes a new CommunicationChannel under the person's tenant. Its
        // relation ID is resolved through GetReferencedEntityID, which receives the stored ID, the
        // relation table and a factory for a message carrying that ID. When the list is empty, the
        // person's collection is left as it was created.
        if (delPerson.CommunicationChannels.Count > 0)
            person.CommunicationChannels = delPerson.CommunicationChannels
            .Select(c => new Person_CommunicationChannel
            {
                TenantID = delPerson.TenantID,
                CommunicationChannelRelationID = GetReferencedEntityID(c.CommunicationChannelRelationID, Database.PersonCommunicationChannelRelations,
                    (id) => new MsgPersonUndel_ChanelRelationWasDeleted(id)),
                CommunicationChannel = new CommunicationChannel
                {
                    TenantID = delPerson.TenantID,
                    Definition = c.DelCommunicationChannel.Definition,
                    Description = c.DelCommunicationChannel.Description,
                    Name = c.DelCommunicationChannel.Name,
                    Type = c.DelCommunicationChannel.Type
                }
            }
            ).ToList();

        // Locations are rebuilt the same way as channels: a new Location copied from the stored
        // fields, with the relation resolved through GetReferencedEntityID and its own message
        // factory.
        if (delPerson.Locations.Count > 0)
            person.Locations = delPerson.Locations
            .Select(c => new Person_Location
            {
                TenantID = delPerson.TenantID,
                LocationRelationID = GetReferencedEntityID(c.LocationRelationID, Database.PersonLocationRelations,
                    (id) => new MsgPersonUndel_LocationRelationWasDeleted(id)),
                Location = new Location
                {
                    TenantID = delPerson.TenantID,
                    City = c.DelLocation.City,
                    Country = c.DelLocation.Country,
                    HouseNumber = c.DelLocation.HouseNumber,
                    PostalCode = c.DelLocation.PostalCode,
                    Street = c.DelLocation.Street
                }
            }
            ).ToList();

        // Organizations are not recreated. Only link rows that point at the existing organization
        // IDs are added.
        if (delPerson.Organizations.Count > 0)
        {
            person.Organizations = [];
            foreach (DEL_Person_Organization? item in delPerson.Organizations)
            {
                // If the organization no longer exists, a log message with its ID is added and the
                // link is skipped, while the rest of the undelete continues. For example, if two
                // links are stored and one organization is gone, the person is restored with one
                // link.
                if (EntityManagement.GetCheckEntityByID<Organization>(Evt, Database.Organizations, item.OrganizationID) == null)
                {
                    AddLogMessage(new MsgPersonUndel_OrganizationWasDeleted(item.OrganizationID));
                    continue;
                }

                person.Organizations.Add(new Person_Organization
                {
                    TenantID = delPerson.TenantID,
                    OrganizationID = item.OrganizationID,
                    OrganizationRelationID = GetReferencedEntityID(item.OrganizationRelationID, Database.PersonOrganizationRelations,
                        (id) => new MsgPersonUndel_OrganizationRelationWasDeleted(id))
                });
            }
        }
        // The person is only added to the context here; nothing is written until SaveChanges
        // below.
        Database.Persons.Add(person);

        // DeleteFinal is called before SaveChanges, so adding the restored person and removing the
        // deleted record are saved together in one call.
        DeleteFinalCmd<TDbContainer>.DeleteFinal(Evt, Database, delPerson);

        Database.SaveChanges();

        // The ID is read after SaveChanges, once the new row has been stored and its key is known.
        return person.ID;
    }
}
