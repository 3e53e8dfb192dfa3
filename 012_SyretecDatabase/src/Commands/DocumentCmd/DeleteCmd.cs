/*
 * Moves one document into the deleted-items store. ExecuteDb loads the document with its link
 * collections and file, checks the tenant and that nothing references it, then CreateDeletedItem
 * records a DEL_Document snapshot before the document is removed. Snapshot and removal are
 * committed by one SaveChanges.
 */
using System.Linq;

using Syretec.Database.Entities;
using Syretec.Database.Entities.Descriptors;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Exceptions;
using Syretec.General.Trace;
using Syretec.General.UAC;

using Syretec.Server.Commands;

using UserMessagesDatabase = Syretec.Database.UserMessagesDb;
using UserMessagesEntity = Syretec.General.UserMessagesEntity;






namespace Syretec.Database.Commands.DocumentCmd
  {
   // *** un19352 Document management: General ***
   internal class DeleteCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteData, NoData> where TDbContainer : class, IDocMgmtDbContainerDefault
    {
     #region Internal use
     #region CreateDeletedItem
     /// <summary>
     /// Copies the document and its persons, organizations, categories and key words into a
     /// DEL_Document tied to a new DeletedItem, which holds the name and description. The link
     /// collections must already be loaded, as ExecuteDb arranges; rows are only added to the
     /// context and the caller saves.
     /// </summary>
     public static void CreateDeletedItem(ApplicationEvent evt, TDbContainer db, Document document)
      {
       var deletedItem = EntityManagement.CreateDeletedItem(evt, document, DocumentDesc.EntityNameID);
       deletedItem.ItemName = document.Name;
       deletedItem.ItemDescription = document.Description;

       db.DeletedItems.Add(deletedItem);

       DEL_Document del_document = new DEL_Document
        {
          DeletedItem = deletedItem,
          TenantID = document.TenantID,
          KindID = document.KindID,
          FileTypeID = document.FileTypeID,
          DateDocumentPublished = document.DateDocumentPublished,
          FileID = document.FileID,
          FilePath = document.FilePath,
          StorageLocationID = document.StorageLocationID,
          Persons = document.Persons.Select(c => new DEL_Document_Person { PersonID = c.PersonID, PersonRelationID = c.PersonRelationID, TenantID = c.TenantID }).ToList(),
          Organizations = document.Organizations.Select(c => new DEL_Document_Organization { OrganizationID = c.OrganizationID, OrganizationRelationID = c.OrganizationRelationID, TenantID = c.TenantID }).ToList(),
          Categories = document.Categories.Select(c => new DEL_Document_Category { TenantID = c.TenantID, CategoryID = c.CategoryID }).ToList(),
          KeyWords = document.KeyWords.Select(c => new DEL_Document_KeyWord { TenantID = c.TenantID, KeyWordID = c.KeyWordID }).ToList()
        };


       db.DEL_Document.Add(del_document);
      }
     #endregion
     #endregion




     #region Constructors
     public DeleteCmd(IUACConfig uacConfig, IEntityDeleteData document, IDatabaseAction<TDbContainer> dbAction) : base(uacConfig, DocMgmtCommandIDs.DOCUMENT_DELETE, new ParameterValidatorBase<IEntityDeleteData>(
          c => EntityManagement.CheckValidID<UserMessagesEntity.Property_ID>(c.ID)
      ), document, dbAction)
      {
      }
     #endregion




     #region Base overrides
     protected override NoData ExecuteDb()
      {
       #region Start
       var document = EntityManagement.GetEntityByID<Document, UserMessagesEntity.Entity_Document>(Evt, Database.Documents,
        ParameterValue.ID,
        new EntityPathes<PathEntities.DocumentPath>(
         c => c.Organizations,
         c => c.Persons,
         c => c.Categories,
         c => c.KeyWords,
         // Loaded so that removing the document frees its file (the file's DocumentID is set to null).
         c => c.File)
      );


       // The tenant check comes after loading because the tenant is taken from the stored
       // document, not from the request.
       EnforceTenantAllowed(document.TenantID);


       // Check for references
       var refCount = Database.GetForeignKeyReferenceCount(Evt, document);
       // Any remaining foreign key reference blocks the delete; the message reports the document
       // name and the count.
       if (refCount > 0)
        {
         throw new UserMessageException(new UserMessagesDatabase.DocumentCannotBeDeletedRefs(document.Name, refCount));
        }
       #endregion

       #region Db operations
       // The snapshot is taken first from the loaded collections and is saved together with the
       // removal below.
       CreateDeletedItem(Evt, Database, document);

       Database.Documents.Remove(document);

       Database.SaveChanges();
       #endregion

       return NoData.Instance;
      }
     #endregion
    }
  }
