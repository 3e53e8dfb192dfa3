/*
 * Links a person to an organization, optionally with a relation type, and returns the ID of the
 * link row. The base command checks that both IDs are valid before ExecuteDb runs. ExecuteDb loads
 * the person, the organization and the optional relation, checks both tenants, and then either
 * returns an existing link or creates and saves a new one.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.Server.Commands;
using System.Linq;
using Syretec.General;
using Syretec.General.Data.Entities;
using Syretec.General.UserMessagesEntity;
using Syretec.General.UAC;

namespace Syretec.Database.Commands.PersonCmd;

/// <summary>
/// Defines a command to add an organization to a person.
/// </summary>
internal class OrgaAddCmd<TDbContainer>(IUACConfig usacConfig, IPersonAddOrganizationData data, IDatabaseAction<TDbContainer> db) :
    DatabaseCommandBase<TDbContainer, IPersonAddOrganizationData, long>(usacConfig, DocMgmtCommandIDs.PERSON_ADD_ORG, new ParameterValidatorBase<IPersonAddOrganizationData>([
        p => EntityManagement.CheckValidID<Property_OrganizationID>(p.OrganizationID),
        p => EntityManagement.CheckValidID<Property_PersonID>(p.PersonID)]),
        data, db)
    where TDbContainer : class, IDocMgmtDbContainerDefault
{
    #region - - - - Methods - - - -

    /// <summary>
    /// Added a new <see cref="Organization"/> to a <see cref="Person"/>.
    /// </summary>
    /// <returns>
    /// The ID of the <see cref="Person_Organization"/>.
    /// </returns>
    protected override long ExecuteDb()
    {
        // The person's Organizations collection is loaded with it, so the new link can be added
        // through that collection further down.
        Person person = EntityManagement.GetEntityByID<Person, Entity_Person>(Evt, Database.Persons, ParameterValue.PersonID, c => c.Organizations);
        Organization org = EntityManagement.GetEntityByID<Organization, Entity_Organization>(Evt, Database.Organizations, ParameterValue.OrganizationID);
        // A relation is loaded only when an OrganizationRelationID was passed; otherwise rel stays
        // null and the link is stored without a relation.
        PersonOrganizationRelation? rel = ParameterValue.OrganizationRelationID!=null ?
            EntityManagement.GetEntityByID<PersonOrganizationRelation, Entity_PersonOrganizationRelation>(Evt, Database.PersonOrganizationRelations, ParameterValue.OrganizationRelationID.Value) : null;
        // Both the person's and the organization's tenant are checked, so a link is created only
        // when the caller may access each side.
        EnforceTenantAllowed(person.TenantID);
        EnforceTenantAllowed(org.TenantID);


        long id = Database.Person_Organization
            .Where(c => c.PersonID == person.ID && c.OrganizationID == ParameterValue.OrganizationID)
            .Select(c => c.ID)
            .FirstOrDefault();//this may be a zero!

        // Zero means no link exists yet for this person and organization. If a link already
        // exists, its ID is returned unchanged, and a relation passed in this call is not applied
        // to it.
        if (id == 0)
        {
            // The link takes the organization's tenant. The relation ID comes from the loaded
            // relation, so it is null when none was requested.
            Person_Organization persOrga = new()
            {
                TenantID = org.TenantID,
                PersonID = person.ID,
                OrganizationID = org.ID,
                OrganizationRelationID = rel?.ID,
            };

            person.Organizations.Add(persOrga);
            Database.SaveChanges();

            // The ID is read only after SaveChanges, because the new row's key is known only once
            // it has been stored.
            id = persOrga.ID;
        }

        return id;
    }

    #endregion Methods
}
