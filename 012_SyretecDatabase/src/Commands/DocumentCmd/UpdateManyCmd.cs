/*
 * Applies one bulk edit to several documents. For each document it adds and removes person,
 * organization, keyword and category links by ID, and it sets the kind only when a kind ID is
 * given. The constructor validates all nine ID lists in the request. The documents are loaded with
 * their four link collections, and every distinct tenant among them is checked before any document
 * is modified. All changes are saved with one SaveChanges call, under the same command ID as the
 * single-document update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
using Syretec.Server.Commands;
using Syretec.Server.Db.Entities;

namespace Syretec.Database.Commands.DocumentCmd
{
    /// <summary>
    /// Encapsulate the command database to update multiple Documents
    /// </summary>
    internal class UpdateManyCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IDocumentUpdateManyData, NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>Constructor</summary>
        public UpdateManyCmd(
            IUACConfig uacConfig,
            IDocumentUpdateManyData data,
            IDatabaseAction<TDbContainer> db) :
            base(uacConfig, DocMgmtCommandIDs.DOCUMENT_UPDATE,
                new ParameterValidatorBase<IDocumentUpdateManyData>(
                    p => EntityManagement.CheckValidIDs<DocumentManyParameterInvalid>(p.IDs),
                    p => EntityManagement.CheckValidIDs<DocumentManyParameterInvalid>(p.PersonsToAddIDs),
                    p => EntityManagement.CheckValidIDs<DocumentManyParameterInvalid>(p.PersonsToRemoveIDs),
                    p => EntityManagement.CheckValidIDs<DocumentManyParameterInvalid>(p.OrganizationsToAddIDs),
                    p => EntityManagement.CheckValidIDs<DocumentManyParameterInvalid>(p.OrganizationsToRemoveIDs),
                    p => EntityManagement.CheckValidIDs<DocumentManyParameterInvalid>(p.CategoriesToAddIDs),
                    p => EntityManagement.CheckValidIDs<DocumentManyParameterInvalid>(p.CategoriesToRemoveIDs),
                    p => EntityManagement.CheckValidIDs<DocumentManyParameterInvalid>(p.KeyWordsToAddIDs),
                    p => EntityManagement.CheckValidIDs<DocumentManyParameterInvalid>(p.KeyWordsToRemoveIDs)),
                data,
                db)
        {
        }

        /// <summary>
        /// Edits one link collection in place by ID. Example: existing IDs {3,5}, idsToAdd [5,7,7]
        /// and idsToRemove [3,7]. Adding skips 5 because it is present, creates a row for 7 once,
        /// and skips the second 7. Removing then drops 3 and the new 7, leaving {5}. An ID that
        /// appears in both lists therefore ends up absent.
        /// </summary>
        private static void UpdateTargetReferences<TDocTarget>(List<TDocTarget> docTargets,
                                       Func<TDocTarget, long> targetIdSelector, 
                                       Func<long, TDocTarget> entityCreator,
                                       IEnumerable<long> idsToAdd,
                                       IEnumerable<long> idsToRemove)
            where TDocTarget : class, IEntity
        {
            // This set gives fast lookups and also records IDs added during this call.
            var docTargetsIds = docTargets.Select(targetIdSelector).ToHashSet();

            foreach (var docTargetIdToAdd in idsToAdd)
            {
                if (!docTargetsIds.Contains(docTargetIdToAdd))
                {
                    // The set is updated as well, so a repeated ID in idsToAdd cannot create a
                    // second link row.
                    docTargetsIds.Add(docTargetIdToAdd);
                    docTargets.Add(entityCreator(docTargetIdToAdd));
                }
            }

            // The set makes the membership test in the filter below fast.
            var idsToRemoveHashSet = idsToRemove.ToHashSet();
            // ToList materializes the matches first, because removing from the list while the lazy
            // Where still enumerates it would throw InvalidOperationException. Every link whose ID
            // matches is collected, including duplicates and rows created just above.
            var elementsToRemove = docTargets.Where(c => idsToRemoveHashSet.Contains(targetIdSelector(c))).ToList();
            foreach (var kwToRemove in elementsToRemove)
            {
                // Each item comes from the list itself, so Remove finds and drops one matching
                // element per iteration.
                docTargets.Remove(kwToRemove);
            }
        }


        protected override NoData ExecuteDb()
        {
            // check Query
            var docs = EntityManagement.GetEntitiesByIDs(Evt,
                                                  Database.Documents,
                                                  ParameterValue.IDs,
                                                  PATHES_DOC);

            // Distinct tenants are checked in a loop that finishes before the update loop starts,
            // so a disallowed tenant stops the command before any document changes.
            foreach (var tenantId in docs.Select(c=>c.TenantID).ToHashSet())
            {                
                EnforceTenantAllowed(tenantId);
            }
            
            foreach (var doc in docs)
            {
                // The creator lambda captures the current doc, so each new link row gets its own
                // document's TenantID even when the selected documents span several tenants.
                UpdateTargetReferences(doc.Persons,
                                      doc_per => doc_per.PersonID,
                                      perId => new Document_Person
                                      {
                                          TenantID = doc.TenantID,
                                          PersonID = perId
                                      },
                                      ParameterValue.PersonsToAddIDs,
                                      ParameterValue.PersonsToRemoveIDs);

                UpdateTargetReferences(doc.Organizations,
                                      doc_org => doc_org.OrganizationID,
                                      orgId => new Document_Organization()
                                      {
                                          TenantID = doc.TenantID,
                                          OrganizationID = orgId
                                      },
                                      ParameterValue.OrganizationsToAddIDs,
                                      ParameterValue.OrganizationsToRemoveIDs);

                UpdateTargetReferences(doc.KeyWords,
                                      doc_kw => doc_kw.KeyWordID,
                                      kwid => new Document_KeyWord()
                                      {
                                          TenantID = doc.TenantID,
                                          KeyWordID = kwid
                                      },
                                      ParameterValue.KeyWordsToAddIDs,
                                      ParameterValue.KeyWordsToRemoveIDs);


                UpdateTargetReferences(doc.Categories,
                                      doc_cat => doc_cat.CategoryID,
                                      catid => new Document_Category()
                                      {
                                          TenantID = doc.TenantID,
                                          CategoryID = catid
                                      },
                                      ParameterValue.CategoriesToAddIDs,
                                      ParameterValue.CategoriesToRemoveIDs);


                // A null kind leaves each document's KindID as it is. Besides the links, kind is
                // the only document field this command can change.
                if (ParameterValue.DocumentKindID.HasValue)
                {
                    doc.KindID = ParameterValue.DocumentKindID.Value;
                }
            }

            // One save for all documents, so their changes are persisted together.
            Database.SaveChanges();

            return NoData.Instance;
        }
        /// <summary>
        /// Static and shared by every instance. These paths make ExecuteDb load each document's
        /// four link collections, so UpdateTargetReferences can compare against the links that
        /// already exist.
        /// </summary>
        private static readonly EntityPathes<DocumentPath> PATHES_DOC = new EntityPathes<DocumentPath>(
            p => p.Persons,
            p => p.Organizations,
            p => p.Categories,
            p => p.KeyWords
            );
    }
}
