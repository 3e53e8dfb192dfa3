/*
 * Updates one document and saves it once. It loads the document together with its person,
 * organization, category and keyword links, then checks the document's tenant and row version. It
 * then overwrites kind, publication date, description and name from the request and reconciles
 * each of the four link collections against the request's lists. The constructor's validator
 * requires a valid ID and a non-empty Name. Every link row created here takes the document's own
 * TenantID.
 */
using Syretec.Database.Commands;
using Syretec.Database.Entities;
using Syretec.Database.Exceptions;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.UserMessagesDb;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using Syretec.Server.Db.Entities;

namespace Syretec.Database.Commands.DocumentCmd
{
    /// <summary>
    /// Encapsulate the command database to update a Document
    /// </summary>
    internal class UpdateCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IDocumentUpdateData, NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>Constructor</summary>
        public UpdateCmd(
            IUACConfig usacConfig,
            IDocumentUpdateData data,
            IDatabaseAction<TDbContainer> db) :
            base(usacConfig, DocMgmtCommandIDs.DOCUMENT_UPDATE, new ParameterValidatorBase<IDocumentUpdateData>(p => EntityManagement.CheckValidID<Property_ID>(p.ID),
                p => EntityManagement.CheckNotEmpty<Property_Name>(p.Name)), data, db)
        {
            
        }

        /// <summary>
        /// The four link paths are requested with the document so that the reconciliation calls
        /// below work on its existing links.
        /// </summary>
        protected override NoData ExecuteDb()
        {
            // check Query
            Document doc = EntityManagement.GetEntityByID<Document, Entity_Document>(Evt,
                                                  Database.Documents,
                                                  ParameterValue.ID,
                                                  new EntityPathes<DocumentPath>(
                                                      c => c.Persons,
                                                      c => c.Organizations,
                                                      c => c.Categories,
                                                      c => c.KeyWords));


            // Captured once and reused for the tenant check and for every new link row, so added
            // links always carry the document's tenant.
            long tenantId = doc.TenantID;

            // check for tenant validity
            EnforceTenantAllowed(tenantId);

            // Runs before any assignment, so if the stale RowVersion is rejected by throwing, the
            // loaded document is still unchanged.
            EnforceNoConcurrency(ParameterValue.RowVersion, doc);

            // These values are copied without further checks; only Name is validated, as
            // non-empty, in the constructor.
            doc.KindID = ParameterValue.KindID;
            doc.DateDocumentPublished = ParameterValue.DateDocumentPublished;
            doc.Description = ParameterValue.Description;
            doc.Name = ParameterValue.Name;

            // Existing links and request items are both matched on PersonID; new rows get only
            // PersonID and TenantID. The last lambda receives a link and its request item and
            // copies PersonRelationID.
            UpdateEntityReferenceList(doc.Persons,
                                      ParameterValue.Persons,
                                      c => c.PersonID,
                                      c => c.PersonID,
                                      persId => new Document_Person
                                      {
                                          PersonID = persId,
                                          TenantID = tenantId
                                      },
                                      (pers, persData) => pers.PersonRelationID = persData.PersonRelationID);

            // Same pattern as persons, keyed on OrganizationID, with OrganizationRelationID copied
            // from the request item by the last lambda.
            UpdateEntityReferenceList(doc.Organizations,
                                      ParameterValue.Organizations,
                                      c=> c.OrganizationID,
                                      c=> c.OrganizationID,
                                      orgId => new Document_Organization()
                                      {
                                          OrganizationID = orgId,
                                          TenantID = tenantId
                                      },
                                      (org, orgDat) => org.OrganizationRelationID = orgDat.OrganizationRelationID
                                      );


            // Categories and keywords pass null for the updater because their links hold nothing
            // beyond the referenced ID and the tenant.
            UpdateEntityReferenceList(doc.Categories,
                                      ParameterValue.Categories,
                                      c => c.CategoryID,
                                      c => c.CategoryID,
                                      catId => new Document_Category
                                      {
                                          CategoryID = catId,
                                          TenantID = tenantId
                                      },
                                      null);

            UpdateEntityReferenceList(doc.KeyWords,
                                      ParameterValue.KeyWords,
                                      c => c.KeyWordID,
                                      c => c.KeyWordID,
                                      keyId => new Document_KeyWord
                                      {
                                          KeyWordID = keyId,
                                          TenantID = tenantId
                                      },
                                      null);

            // A single SaveChanges after all edits, so the field changes and the link changes are
            // persisted together.
            Database.SaveChanges();

            return NoData.Instance;
        }
    }
}
