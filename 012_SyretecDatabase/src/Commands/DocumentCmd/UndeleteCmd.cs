/*
 * Restores a deleted document from its deleted-record snapshot as a new live Document, together
 * with its person, organization, category and keyword links. ExecuteDb first loads the deleted
 * record with its related collections and checks tenant access. It then checks each referenced
 * entity: a missing storage location aborts, a missing file type is worked out again from the file
 * extension, and a missing kind or relation is replaced by the first tenant-allowed entry. Linked
 * persons, organizations, categories or keywords that no longer exist are skipped with a log
 * message. The new document is added, the storage file is pointed back at it if still unclaimed,
 * DeleteFinal runs on the deleted record, and one SaveChanges commits everything before the new ID
 * is returned.
 */
namespace Syretec.Database.Commands.DocumentCmd
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Syretec.Database.Entities;
    using Syretec.Database.Functions;
    using Syretec.Database.Model.Path;
    using Syretec.General.Exceptions;
    using Syretec.General.Messages;
    using Syretec.General.UAC;
    using Syretec.General.UserMessagesEntity;
    using Syretec.Server.Commands;

    /// <summary>
    /// Takes the delete data that names the deleted document's ID and returns the ID of the newly
    /// created document.
    /// </summary>
    class UndeleteCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, General.Communication.IEntityDeleteFinalData, long>
      where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// Finds a file type ID from a path's extension. For example, "report.pdf" gives ".pdf",
        /// which is trimmed to "pdf" and matched against FileTypes.Extension. It throws a user
        /// message when there is no extension or when no file type matches.
        /// </summary>
        internal static long GetFileTypeID(IDocMgmtDbContainerDefault db, string filePath)
        {
            var ext = System.IO.Path.GetExtension(filePath);
            if (string.IsNullOrEmpty(ext))
            {
                throw new UserMessageException(new UserMessagesDb.DocumnetWithoutExtension());
            }
            // Path.GetExtension returns the leading dot, so it is removed before comparing with
            // the Extension column.
            if (ext.StartsWith(".", StringComparison.Ordinal))
            {
                ext = ext.Substring(1);
            }

            var fileType = db.FileTypes.Where(c => c.Extension == ext).FirstOrDefault();
            if (fileType == null)
            {
                throw new UserMessageException(new UserMessagesDb.DocumentWithUnknownExtension(ext));
            }
            return fileType.ID;
        }
        /// <summary>
        /// The validator checks the document ID with CheckValidID before the command executes.
        /// </summary>
        public UndeleteCmd(IUACConfig uacConfig, General.Communication.IEntityDeleteFinalData deleteData, IDatabaseAction<TDbContainer> db) : 
            base(uacConfig, DocMgmtCommandIDs.DEL_DOCUMENT_UNDELETE, new ParameterValidatorBase<General.Communication.IEntityDeleteFinalData>(
                d => EntityManagement.CheckValidID<Entity_Document>(d.ID)), deleteData, db)
        {
        }

        /// <summary>
        /// No ordering is applied, so this code does not fix which allowed kind is picked. It
        /// throws when the tenant may use none.
        /// </summary>
        long GetFallbackKindID()
        {
            var f = EntityObjectExt.WhereTenantAllowed(Database.DocumentKinds, UserAccessControl).FirstOrDefault();
            if (f == null)
            {
                throw new UserMessageException(new UserMessagesDb.MsgDocumentUndel_NoFallbackDocumentKind());
            }
            return f.ID; 
        }
        /// <summary>
        /// Same pattern as the kind fallback, for person relations.
        /// </summary>
        long GetFallbackPersonRelationID()
        {
            var f = EntityObjectExt.WhereTenantAllowed(Database.DocumentPersonRelations, UserAccessControl).FirstOrDefault();
            if (f == null)
            {
                throw new UserMessageException(new UserMessagesDb.MsgDocumentUndel_NoPersonRelation());
            }
            return f.ID;
        }
        /// <summary>
        /// Same pattern again, for organization relations.
        /// </summary>
        long GetFallbackOrganizationRelationID()
        {
            var f = EntityObjectExt.WhereTenantAllowed(Database.DocumentOrganizationRelations, UserAccessControl).FirstOrDefault();
            if (f == null)
            {
                throw new UserMessageException(new UserMessagesDb.MsgDocumentUndel_NoOrganizationRelation());
            }
            return f.ID;
        }
        /// <summary>
        /// The base class uses these message types when reporting the warnings collected by
        /// AddLogMessage.
        /// </summary>
        protected override UserMessage CreateWarningLogMessage() => new UserMessagesDb.MsgDocumentUndel_Warning();
        protected override UserMessage CreateWarningLogMesssageDeail(IEnumerable<UserMessage> messages) =>
            new UserMessagesDb.MsgDocumentUndel_WarningDetail(messages);

        protected override long ExecuteDb()
        {

            // The listed paths load the snapshot's item data and its four link collections, which
            // the loops below read.
            var delDocument = EntityManagement.GetDeletedEntityByData<DEL_Document, Entity_DEL_Document>(Evt, Database.DEL_Document,
                ParameterValue, new EntityPathes<PathEntities.DEL_DocumentPath>(
                    d => d.DeletedItem,
                    d => d.Persons,
                    d => d.Organizations,
                    d => d.Categories,
                    d => d.KeyWords
                ));
            // Tenant access is checked before anything is read from or written for the record.
            EnforceTenantAllowed(delDocument.TenantID);

            // This is looked up before the original kind is checked, so a tenant with no allowed
            // kinds fails even when the original kind still exists.
            var fallbackKindID = GetFallbackKindID();
            // The storage location has no fallback. If it was deleted, the undelete stops here.
            if (!(Database.StorageLocations.Any(c => c.ID == delDocument.StorageLocationID)))
            {
                throw new UserMessageException(new UserMessagesDb.MsgDocumentUndel_StorageLocationDeleted());
            }
            // The original file type is kept while it still exists. Otherwise it is derived from
            // the file path, which can throw.
            var fileTypeId = delDocument.FileTypeID;
            if (!(Database.FileTypes.Any(c => c.ID == delDocument.FileTypeID)))
            {
                fileTypeId = GetFileTypeID(Database, delDocument.FilePath);
            }

            // KindID uses the fallback when GetReferencedEntityID yields null. FileID has no
            // fallback and takes whatever that call returns.
            var doc = new Document()
            {
                Description = delDocument.DeletedItem.ItemDescription,
                Name = delDocument.DeletedItem.ItemName,
                TenantID = delDocument.TenantID,
                DateDocumentPublished = delDocument.DateDocumentPublished,
                FilePath = delDocument.FilePath,
                KindID = GetReferencedEntityID(delDocument.KindID, Database.DocumentKinds, id => new UserMessagesDb.MsgDocumentUndel_DocumentKindWasDeleted(id)) ?? fallbackKindID,
                FileID = GetReferencedEntityID(delDocument.FileID, Database.StorageLocationFiles, id => new UserMessagesDb.MsgDocumentUndel_StorageLocationFileWasDeleted(id)),
                FileTypeID = fileTypeId,
                StorageLocationID = delDocument.StorageLocationID

            };

            // The fallback relation is fetched only when there are person links, but then before
            // any person is checked. A missing relation therefore fails the command even if every
            // person turns out to be skipped.
            if (delDocument.Persons.Count > 0)
            {
                doc.Persons = new List<Document_Person>();
                var fallbackID = GetFallbackPersonRelationID();
                foreach (var delpers in delDocument.Persons)
                {
                    // A person that no longer exists is logged and left out, and the undelete goes
                    // on without that link.
                    if (!(Database.Persons.Any(c => c.ID == delpers.PersonID)))
                    {
                        AddLogMessage(new UserMessagesDb.MsgDocumentUndel_PersonWasDeleted(delpers.PersonID));
                        continue;
                    }

                    doc.Persons.Add(new Document_Person()
                    {
                        TenantID = doc.TenantID,
                        PersonID = delpers.PersonID,
                        PersonRelationID = GetReferencedEntityID(delpers.PersonRelationID, Database.DocumentPersonRelations,
                            id => new UserMessagesDb.MsgDocumentUndel_PersonRelationWasDeleted(id)) ?? fallbackID
                    });
                }
            }
            // Same handling as persons, using the organization relation fallback.
            if (delDocument.Organizations.Count > 0)
            {
                doc.Organizations = new List<Document_Organization>();
                var fallbackID = GetFallbackOrganizationRelationID();
                foreach (var delOrg in delDocument.Organizations)
                {
                    if (!(Database.Organizations.Any(c => c.ID == delOrg.OrganizationID)))
                    {
                        AddLogMessage(new UserMessagesDb.MsgDocumentUndel_OrganizationWasDeleted(delOrg.OrganizationID));
                        continue;
                    }

                    doc.Organizations.Add(new Document_Organization()
                    {
                        TenantID = doc.TenantID,
                        OrganizationID = delOrg.OrganizationID,
                        OrganizationRelationID = GetReferencedEntityID(delOrg.OrganizationRelationID, Database.DocumentOrganizationRelations,
                            id => new UserMessagesDb.MsgDocumentUndel_OrganizationRelationWasDeleted(id)) ?? fallbackID
                    });
                }
            }
            // Category links carry no relation, so they need no fallback. Deleted categories are
            // only logged and skipped.
            if (delDocument.Categories.Count > 0)
            {
                doc.Categories = new List<Document_Category>();
                foreach (var delCat in delDocument.Categories)
                {
                    if (!(Database.Categories.Any(c => c.ID == delCat.CategoryID)))
                    {
                        AddLogMessage(new UserMessagesDb.MsgDocumentUndel_CategoryWasDeleted(delCat.CategoryID));
                        continue;
                    }

                    doc.Categories.Add(new Document_Category()
                    {
                        TenantID = doc.TenantID,
                        CategoryID = delCat.CategoryID,
                    });
                }
            }
            // Keywords follow the same pattern as categories.
            if (delDocument.KeyWords.Count > 0)
            {
                doc.KeyWords = new List<Document_KeyWord>();
                foreach (var delKey in delDocument.KeyWords)
                {
                    if (!(Database.KeyWords.Any(c => c.ID == delKey.KeyWordID)))
                    {
                        AddLogMessage(new UserMessagesDb.MsgDocumentUndel_KeyWordWasDeleted(delKey.KeyWordID));
                        continue;
                    }

                    doc.KeyWords.Add(new Document_KeyWord()
                    {
                        TenantID = doc.TenantID,
                        KeyWordID = delKey.KeyWordID
                    });
                }
            }
            Database.Documents.Add(doc);
            // The file points back at the restored document, unless another document has it by now.
            var file = Database.StorageLocationFiles.FirstOrDefault(c => c.ID == doc.FileID && c.DocumentID == null);
            if (file != null) file.Document = doc;

            // This runs on the deleted record before SaveChanges, so its removal and the new
            // document are committed in the same save.
            DeleteFinalCmd<TDbContainer>.DeleteFinal(Evt, Database, delDocument);

            Database.SaveChanges();
            // The ID is read only after SaveChanges has run.
            return doc.ID;
        }
    }
}
