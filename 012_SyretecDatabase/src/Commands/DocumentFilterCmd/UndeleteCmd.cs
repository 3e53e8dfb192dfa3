/*
 * Restores a deleted document filter in one transaction. The archive row is loaded together with
 * its deleted item and its six criteria lists, and the tenant is checked. A new DocumentFilter is
 * built from the archived values, and each criteria list is passed through Existing, which keeps
 * only the IDs for which GetReferencedEntityID returns a value. The new filter is added, the
 * archive rows are removed with DeleteFinal, and both go in one SaveChanges. The new ID is then
 * returned.
 */
using System.Collections.Generic;
using System.Linq;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.UserMessagesDb;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;

namespace Syretec.Database.Commands.DocumentFilterCmd;

/// <summary>
/// Restores a soft-deleted filter as a new row with a new ID, which is returned. Criteria whose
/// category, file type, key word, kind, organization or person no longer exists are left out, each
/// with a warning.
/// </summary>
internal class UndeleteCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, long>
    where TDbContainer : class, IDocMgmtDbContainerDefault
{
    /// <summary>
    /// The validator applies CheckValidID to the ID of the deleted filter, so ExecuteDb is given a
    /// usable archive key.
    /// </summary>
    public UndeleteCmd(IUACConfig uacConfig, IEntityDeleteFinalData deleteData, IDatabaseAction<TDbContainer> db)
        : base(
            uacConfig,
            DocMgmtCommandIDs.DEL_DOCFILTER_UNDELETE,
            new ParameterValidatorBase<IEntityDeleteFinalData>(
                d => Functions.EntityManagement.CheckValidID<Entity_DocumentFilter>(d.ID)
            ),
            deleteData,
            db) { }

    /// <summary>
    /// Summary message for the warnings of this command; the criteria that were dropped make up the
    /// detail.
    /// </summary>
    protected override UserMessage CreateWarningLogMessage() => new MsgDocumentFilterUndel_Warning();

    /// <summary>
    /// Wraps the collected messages, such as one per dropped criterion, into a single detail
    /// message.
    /// </summary>
    protected override UserMessage CreateWarningLogMesssageDeail(IEnumerable<UserMessage> messages) => new MsgDocumentFilterUndel_WarningDetail(messages);

    protected override long ExecuteDb()
    {
        // The deleted item carries name and description; the six criteria lists are restored
        // from the archive rows.
        var delFilter = Functions.EntityManagement.GetDeletedEntityByData<DEL_DocumentFilter, Entity_DEL_DocumentFilter>(Evt, Database.DEL_DocumentFilter, ParameterValue,
            new EntityPathes<DEL_DocumentFilterPath>(
                d => d.DeletedItem, d => d.Categories, d => d.FileTypes, d => d.KeyWords, d => d.Kinds, d => d.Organizations, d => d.Persons
            )
        );

        // The tenant is checked before any row is built, so a user without access to the tenant
        // causes nothing to be added or removed.
        EnforceTenantAllowed(delFilter.TenantID);

        // Each criterion row below takes this same tenant, so the rows always match the filter's
        // tenant.
        long tenantId = delFilter.TenantID;
        var filter = new DocumentFilter
        {
            TenantID = tenantId,
            Name = delFilter.DeletedItem.ItemName,
            Description = delFilter.DeletedItem.ItemDescription,
            FilePath = delFilter.FilePath,
            DateDocumentFrom = delFilter.DateDocumentFrom,
            DateDocumentTo = delFilter.DateDocumentTo,
        };

        // For example, archived categories 5, 5 and 9, where 9 no longer resolves, give one row
        // for category 5 and a warning for 9.
        filter.Categories = Existing(delFilter.Categories.Select(c => c.CategoryID), Database.Categories, id => new MsgDocumentFilterUndel_CategoryWasDeleted(id))
            .Select(id => new DocumentFilter_Category { TenantID = tenantId, CategoryID = id }).ToList();
        filter.FileTypes = Existing(delFilter.FileTypes.Select(c => c.FileTypeID), Database.FileTypes, id => new MsgDocumentFilterUndel_FileTypeWasDeleted(id))
            .Select(id => new DocumentFilter_FileType { TenantID = tenantId, FileTypeID = id }).ToList();
        filter.KeyWords = Existing(delFilter.KeyWords.Select(c => c.KeyWordID), Database.KeyWords, id => new MsgDocumentFilterUndel_KeyWordWasDeleted(id))
            .Select(id => new DocumentFilter_KeyWord { TenantID = tenantId, KeyWordID = id }).ToList();
        filter.Kinds = Existing(delFilter.Kinds.Select(c => c.KindID), Database.DocumentKinds, id => new MsgDocumentFilterUndel_DocumentKindWasDeleted(id))
            .Select(id => new DocumentFilter_Kind { TenantID = tenantId, KindID = id }).ToList();
        filter.Organizations = Existing(delFilter.Organizations.Select(c => c.OrganizationID), Database.Organizations, id => new MsgDocumentFilterUndel_OrganizationWasDeleted(id))
            .Select(id => new DocumentFilter_Organization { TenantID = tenantId, OrganizationID = id }).ToList();
        filter.Persons = Existing(delFilter.Persons.Select(c => c.PersonID), Database.Persons, id => new MsgDocumentFilterUndel_PersonWasDeleted(id))
            .Select(id => new DocumentFilter_Person { TenantID = tenantId, PersonID = id }).ToList();

        // The filter is only added here; its ID is not set until the SaveChanges below.
        Database.DocumentFilters.Add(filter);

        // The archive rows go in the same save, so the filter never exists live and deleted.
        DeleteFinalCmd<TDbContainer>.DeleteFinal(Evt, Database, delFilter);

        // This single save stores the new filter and its criteria and removes the archive rows.
        Database.SaveChanges();

        // This ID is read after the save and differs from the archived one.
        return filter.ID;
    }

    /// <summary>
    /// The IDs that still name a stored entity; every other one is noted with its warning.
    /// </summary>
    private List<long> Existing<TEntity>(IEnumerable<long> ids, Microsoft.EntityFrameworkCore.DbSet<TEntity> entities, System.Func<long, UserMessage> createMessage)
        where TEntity : class, IEntity
    {
        var result = new List<long>();
        // Distinct makes a repeated archived ID give at most one criterion and one warning.
        foreach (long id in ids.Distinct())
        {
            // Returns null when the ID is to be left out; otherwise the returned ID is kept.
            long? existing = GetReferencedEntityID(id, entities, createMessage);
            if (existing != null)
            {
                result.Add(existing.Value);
            }
        }

        return result;
    }
}
