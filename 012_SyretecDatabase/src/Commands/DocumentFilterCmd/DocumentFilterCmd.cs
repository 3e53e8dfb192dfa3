/*
 * Adds and removes the links between a document filter and an organization or a person, as four
 * commands that run through DatabaseCommandBase with DOCFILTER_UPDATE as their access command and
 * a validator over the incoming IDs. Each add command loads the filter, checks the caller's tenant
 * against it, and returns the ID of the link row, creating that row only when none matches. Each
 * remove command loads the link by its own ID, checks the tenant stored on the link, then deletes
 * and saves it.
 */
namespace Syretec.Database.Commands.DocumentFilterCmd
{
    using Syretec.Database;
    using Syretec.Database.Entities;
    using Syretec.Database.Functions;
    using Syretec.General.Communication;
    using Syretec.General.Data;
    using Syretec.General.UAC;
    using Syretec.General.UserMessagesEntity;
    using Syretec.Server.Commands;
    using System.Linq;

    /// <summary>
    /// Add Organization to Document Filter
    /// </summary>
    /// <typeparam name="TDbContainer">
    /// Type of the DB Container
    /// </typeparam>
    internal class OrganizationAdd<TDbContainer>(IUACConfig usacConfig, IDocumentFilterAddOrganizationData data, IDatabaseAction<TDbContainer> db)
        : DatabaseCommandBase<TDbContainer, IDocumentFilterAddOrganizationData, long>(usacConfig,
            DocMgmtCommandIDs.DOCFILTER_UPDATE,// Access base on Filter
            new ParameterValidatorBase<IDocumentFilterAddOrganizationData>(p => EntityManagement.CheckValidID<Property_ID>(p.DocumentFilterID),
                p => EntityManagement.CheckValidID<Property_Name>(p.OrganizationID)),
            data,
            db)
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <inheritdoc/>
        protected override long ExecuteDb()
        {
            // The filter is loaded first because both the tenant check and the new link's TenantID
            // come from it.
            var filter = EntityManagement.GetEntityByID<DocumentFilter, Entity_DocumentFilter>(Evt, this.Database.DocumentFilters, this.ParameterValue.DocumentFilterID);
            // The tenant check runs before the link lookup, so a caller outside the filter's
            // tenant gets no ID back, whether or not a link exists.
            this.EnforceTenantAllowed(filter.TenantID);

            // FirstOrDefault on a long yields 0 when no row matches, so 0 here means the filter
            // has no link to this organization yet.
            long documentFilterOrganizationID =
                this.Database.DocumentFilter_Organization.Where(c => c.DocumentFilterID == this.ParameterValue.DocumentFilterID
                    && c.OrganizationID == this.ParameterValue.OrganizationID)
                .Select(c => c.ID)
                .FirstOrDefault();

            // An existing link is returned unchanged, which makes repeated adds idempotent: adding
            // the same organization twice returns the first link's ID both times and writes
            // nothing the second time.
            if (documentFilterOrganizationID == 0)
            {
                // Does not exist
                EntityManagement.EnforceEntityExists<Organization, Entity_Organization>(Evt, this.Database.Organizations, this.ParameterValue.OrganizationID);

                // The link takes the filter's TenantID, not the organization's, so the remove
                // command's tenant check on the link matches the one made here on the filter.
                DocumentFilter_Organization documentFilterOrg = new()
                {
                    TenantID = filter.TenantID,
                    DocumentFilterID = filter.ID,
                    OrganizationID = this.ParameterValue.OrganizationID
                };
                this.Database.DocumentFilter_Organization.Add(documentFilterOrg);

                // The return value is read from the new row after saving, so it depends on
                // SaveChanges filling in the row's ID.
                this.Database.SaveChanges();
                documentFilterOrganizationID = documentFilterOrg.ID;
            }

            return documentFilterOrganizationID;
        }
    }

    /// <summary>
    /// Remove Organization from Document Filter
    /// </summary>
    /// <typeparam name="TDbContainer">
    /// Type of the DB Container
    /// </typeparam>
    internal class OrganizationRemoveCmd<TDbContainer>(IUACConfig usacConfig, IEntityDeleteData data, IDatabaseAction<TDbContainer> db)
        : DatabaseCommandBase<TDbContainer, IEntityDeleteData, NoData>(usacConfig,
            DocMgmtCommandIDs.DOCFILTER_UPDATE,// Access base on Filter
            new ParameterValidatorBase<IEntityDeleteData>(p => EntityManagement.CheckValidID<Property_ID>(p.ID)),
            data,
            db)
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <inheritdoc/>
        protected override NoData ExecuteDb()
        {
            // The link is looked up by its own ID, not by filter and organization, so the caller
            // needs the ID returned by the add command.
            var entity = EntityManagement.GetEntityByID<DocumentFilter_Organization, Entity_DocumentFilter_Organization>(Evt, this.Database.DocumentFilter_Organization, this.ParameterValue.ID);
            // The check uses the tenant stored on the link, which the add command copied from the
            // filter.
            this.EnforceTenantAllowed(entity.TenantID);
            this.Database.DocumentFilter_Organization.Remove(entity);
            // Remove only marks the row; nothing is deleted until SaveChanges runs.
            this.Database.SaveChanges();
            return NoData.Instance;
        }
    }

    /// <summary>
    /// Add Person to Document Filter
    /// </summary>
    /// <typeparam name="TDbContainer">
    /// Type of the DB Container
    /// </typeparam>
    internal class PersonAdd<TDbContainer>(IUACConfig usacConfig, IDocumentFilterAddPersonData data, IDatabaseAction<TDbContainer> db)
        : DatabaseCommandBase<TDbContainer, IDocumentFilterAddPersonData, long>(usacConfig,
            DocMgmtCommandIDs.DOCFILTER_UPDATE,// Access base on Filter
            new ParameterValidatorBase<IDocumentFilterAddPersonData>(p => EntityManagement.CheckValidID<Property_ID>(p.DocumentFilterID),
                p => EntityManagement.CheckValidID<Property_Name>(p.PersonID)),
            data,
            db)
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <inheritdoc/>
        protected override long ExecuteDb()
        {
            // Same flow as the organization add: the filter supplies the tenant for the check and
            // for the new link.
            var filter = EntityManagement.GetEntityByID<DocumentFilter, Entity_DocumentFilter>(Evt, this.Database.DocumentFilters, this.ParameterValue.DocumentFilterID);
            this.EnforceTenantAllowed(filter.TenantID);

            // A result of 0 means this person is not yet linked to the filter, since no matching
            // row gives the long default.
            long documentFilterPersonID =
                this.Database.DocumentFilter_Person.Where(c => c.DocumentFilterID == this.ParameterValue.DocumentFilterID
                    && c.PersonID == this.ParameterValue.PersonID)
                .Select(c => c.ID)
                .FirstOrDefault();

            // On a repeat add, the existing link ID is returned and the person's existence is not
            // checked again.
            if (documentFilterPersonID == 0)
            {
                // Does not exist
                EntityManagement.EnforceEntityExists<Person, Entity_Person>(Evt, this.Database.Persons, this.ParameterValue.PersonID);

                // TenantID is copied from the filter, so the link's tenant always follows the
                // filter it belongs to.
                DocumentFilter_Person documentFilterPerson = new()
                {
                    TenantID = filter.TenantID,
                    DocumentFilterID = filter.ID,
                    PersonID = this.ParameterValue.PersonID
                };
                this.Database.DocumentFilter_Person.Add(documentFilterPerson);

                // The ID is read from the saved row, so it relies on SaveChanges assigning the
                // row's ID.
                this.Database.SaveChanges();
                documentFilterPersonID = documentFilterPerson.ID;
            }

            return documentFilterPersonID;
        }
    }

    /// <summary>
    /// Remove Person from Document Filter
    /// </summary>
    /// <typeparam name="TDbContainer">
    /// Type of the DB Container
    /// </typeparam>
    internal class PersonRemoveCmd<TDbContainer>(IUACConfig usacConfig, IEntityDeleteData data, IDatabaseAction<TDbContainer> db)
        : DatabaseCommandBase<TDbContainer, IEntityDeleteData, NoData>(usacConfig,
            DocMgmtCommandIDs.DOCFILTER_UPDATE,// Access base on Filter
            new ParameterValidatorBase<IEntityDeleteData>(p => EntityManagement.CheckValidID<Property_ID>(p.ID)),
            data,
            db)
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <inheritdoc/>
        protected override NoData ExecuteDb()
        {
            // The link is loaded by the ID that PersonAdd returned.
            var entity = EntityManagement.GetEntityByID<DocumentFilter_Person, Entity_DocumentFilter_Person>(Evt, this.Database.DocumentFilter_Person, this.ParameterValue.ID);
            // Access is judged by the tenant recorded on the link row, not by the person's tenant.
            this.EnforceTenantAllowed(entity.TenantID);
            this.Database.DocumentFilter_Person.Remove(entity);
            // Saving here commits the removal; without this call the row would stay in the
            // database.
            this.Database.SaveChanges();
            return NoData.Instance;
        }
    }
}
