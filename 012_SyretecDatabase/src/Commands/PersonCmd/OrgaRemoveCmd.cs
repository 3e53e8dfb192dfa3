/*
 * Deletes a single person-organization link, identified by its own ID rather than by the person
 * and organization IDs. The base command validates that ID. ExecuteDb then loads the link, checks
 * its tenant, removes it and saves.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using Syretec.General.UAC;

namespace Syretec.Database.Commands.PersonCmd;

/// <summary>
/// Defines a command to remove an organization from a person.
/// </summary>
internal class OrgaRemoveCmd<TDbContainer>(IUACConfig usacConfig, IEntityDeleteData data, IDatabaseAction<TDbContainer> db) :
    DatabaseCommandBase<TDbContainer, IEntityDeleteData, NoData>(usacConfig, DocMgmtCommandIDs.PERSON_REMOVE_ORG, new ParameterValidatorBase<IEntityDeleteData>(p => EntityManagement.CheckValidID<Property_ID>(p.ID)),
        data, db)
    where TDbContainer : class, IDocMgmtDbContainerDefault
{
    #region - - - - Methods - - - -

    /// <summary>
    /// Removes a<see cref="Person_Organization"/>.
    /// </summary>
    /// <returns>
    /// No data
    /// </returns>
    protected override NoData ExecuteDb()
    {
        // The ID refers to the Person_Organization row itself, as returned by OrgaAddCmd, not to a
        // person or an organization.
        Person_Organization persOrga = EntityManagement.GetEntityByID<Person_Organization, Entity_Person_Organization>(Evt, Database.Person_Organization, ParameterValue.ID);
        EnforceTenantAllowed(persOrga.TenantID);

        // Only the link row is removed; the person and the organization themselves are not
        // touched.
        Database.Person_Organization.Remove(persOrga);
        Database.SaveChanges();

        return NoData.Instance;
    }
    #endregion Methods
}
