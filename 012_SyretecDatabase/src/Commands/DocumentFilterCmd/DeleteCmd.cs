/*
 * Deletes a document filter while keeping a copy of it in the deleted-items tables. ExecuteDb
 * loads the filter with all six link collections and checks its tenant. It refuses the delete
 * while other rows still reference the filter. CreateDeletedItem then copies the filter into a
 * DeletedItem and a DEL_DocumentFilter record, and the original is removed. One SaveChanges call
 * stores both the copy and the removal.
 */
using System.Linq;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.UserMessagesDb;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Exceptions;
using Syretec.General.Trace;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using UserMessagesEntity = Syretec.General.UserMessagesEntity;

namespace Syretec.Database.Commands.DocumentFilterCmd;

internal class DeleteCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteData, NoData>
    where TDbContainer : class, IDocMgmtDbContainerDefault
{
    public DeleteCmd(IUACConfig uacConfig, IEntityDeleteData docfilter, IDatabaseAction<TDbContainer> dbAction)
        : base(
            uacConfig,
            DocMgmtCommandIDs.DOCFILTER_DELETE,
            new ParameterValidatorBase<IEntityDeleteData>(
                c => Functions.EntityManagement.CheckValidID<UserMessagesEntity.Property_ID>(c.ID)
            ),
            docfilter,
            dbAction) { }

    protected override NoData ExecuteDb()
    {
        // All six link collections are loaded here because CreateDeletedItem copies every one of
        // them.
        DocumentFilter ent = Functions.EntityManagement.GetEntityByID<DocumentFilter, Entity_DocumentFilter>(Evt, Database.DocumentFilters,
            ParameterValue.ID,
            new EntityPathes<DocumentFilterPath>(
                c => c.Categories, c => c.FileTypes, c => c.KeyWords, c => c.Kinds, c => c.Organizations, c => c.Persons
            )
        );

        // The request carries only an ID, so the tenant is checked against the loaded entity's own
        // TenantID.
        EnforceTenantAllowed(ent.TenantID);

        int count = Database.GetForeignKeyReferenceCount<DocumentFilter>(Evt, ent);
        // With, say, 3 referencing rows, the exception carries the filter's name and the count 3,
        // and nothing is copied or removed.
        if (count > 0)
            throw new UserMessageException(new DocumentFilterCannotBeDeletedRefs(ent.Name, count));


        // The copy is added before the original is removed, and neither change is written until
        // SaveChanges.
        CreateDeletedItem(Evt, Database, ent);

        Database.DocumentFilters.Remove(ent);
        Database.SaveChanges();

        return NoData.Instance;
    }

    /// <summary>
    /// Public and static, so any caller can pass its own event and container. It only adds rows to
    /// db and never saves, which leaves SaveChanges to the caller. The filter's Name and
    /// Description go on the DeletedItem; its tenant, path and date range go on DEL_DocumentFilter.
    /// </summary>
    public static void CreateDeletedItem(ApplicationEvent evt, TDbContainer db, DocumentFilter docfilter)
    {
        DeletedItem delitem =
            Functions.EntityManagement.CreateDeletedItem(evt, docfilter, Entities.Descriptors.DocumentFilterDesc.EntityNameID);
        delitem.ItemName = docfilter.Name;
        delitem.ItemDescription = docfilter.Description;
        db.DeletedItems.Add(delitem);

        var delfilter = new DEL_DocumentFilter
        {
            DeletedItem = delitem,
            TenantID = docfilter.TenantID,
            FilePath = docfilter.FilePath,
            DateDocumentFrom = docfilter.DateDocumentFrom,
            DateDocumentTo = docfilter.DateDocumentTo,
        };
        db.DEL_DocumentFilter.Add(delfilter);

        // Each live link row becomes a DEL_ link row with the filter's tenant ID and the same
        // referenced ID, so a filter with two categories yields two DEL_DocumentFilter_Category
        // rows.
        delfilter.Categories = docfilter.Categories.Select(c => new DEL_DocumentFilter_Category { TenantID = docfilter.TenantID, CategoryID = c.CategoryID }).ToList();
        delfilter.FileTypes = docfilter.FileTypes.Select(c => new DEL_DocumentFilter_FileType { TenantID = docfilter.TenantID, FileTypeID = c.FileTypeID }).ToList();
        delfilter.KeyWords = docfilter.KeyWords.Select(c => new DEL_DocumentFilter_KeyWord { TenantID = docfilter.TenantID, KeyWordID = c.KeyWordID }).ToList();
        delfilter.Kinds = docfilter.Kinds.Select(c => new DEL_DocumentFilter_Kind { TenantID = docfilter.TenantID, KindID = c.KindID }).ToList();
        delfilter.Organizations = docfilter.Organizations.Select(c => new DEL_DocumentFilter_Organization { TenantID = docfilter.TenantID, OrganizationID = c.OrganizationID }).ToList();
        delfilter.Persons = docfilter.Persons.Select(c => new DEL_DocumentFilter_Person { TenantID = docfilter.TenantID, PersonID = c.PersonID }).ToList();
    }
}
