/*
 * Links a category to a document and returns the link's ID. It is idempotent: if the pair is
 * already linked, the existing link's ID comes back and nothing is written. The document is loaded
 * first so that its tenant can be checked against the caller. That tenant is then used both to
 * confirm that the category exists and to stamp the new link row.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;


namespace Syretec.Database.Commands.DocumentCmd
{
  /// <summary>
  /// Runs under the DOCUMENT_UPDATE command ID, so adding a category counts as changing the
  /// document; both IDs must pass the validity check before execution.
  /// </summary>
  internal class CategoryAddCmd<TDbContainer>(IUACConfig usacConfig, IDocumentAddCategoryData data, IDatabaseAction<TDbContainer> db) :
    DatabaseCommandBase<TDbContainer, IDocumentAddCategoryData, long>(usacConfig, DocMgmtCommandIDs.DOCUMENT_UPDATE, new ParameterValidatorBase<IDocumentAddCategoryData>(
        p => EntityManagement.CheckValidID<Property_DocumentID>(p.DocumentID),
        p => EntityManagement.CheckValidID<Property_CategoryID>(p.CategoryID)), data, db)
    where TDbContainer : class, IDocMgmtDbContainerDefault
  {
    protected override long ExecuteDb()
    {
      var Document = EntityManagement.GetEntityByID<Entities.Document, Entity_Document>(this.Evt, this.Database.Documents, this.ParameterValue.DocumentID);
      this.EnforceTenantAllowed(Document.TenantID);
      // FirstOrDefault yields 0 when no link exists, so 0 stands for "not linked yet".
      long id = Database.Document_Category.Where(c => c.DocumentID == ParameterValue.DocumentID && c.CategoryID == ParameterValue.CategoryID).Select(c => c.ID).FirstOrDefault();
      if (id == 0)
      {
        // The category is checked only when a new link is needed; an existing link is returned
        // without checking it again. It must belong to the document's tenant.
        if (!Database.Categories.Any(c => c.ID == ParameterValue.CategoryID && c.TenantID == Document.TenantID))
        {
          throw new General.Exceptions.UserMessageException(new UserMessagesDb.EntityIDDoesNotExist(new Entity_Category(), ParameterValue.CategoryID));
        }

        var Document_Category = new Document_Category
        {
          TenantID = Document.TenantID,
          DocumentID = this.ParameterValue.DocumentID,
          CategoryID = this.ParameterValue.CategoryID
        };
        Database.Document_Category.Add(Document_Category);
        // Saves before the ID is read, so that a key set on insert is the one returned.
        Database.SaveChanges();
        id = Document_Category.ID;
      }

      // Returns either the existing link's ID or the newly saved one.
      return id;
    }
  }
}
