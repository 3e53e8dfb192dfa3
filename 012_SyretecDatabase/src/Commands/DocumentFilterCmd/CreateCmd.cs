/*
 * Creates a new document filter for a tenant and returns its ID. The constructor registers the
 * DOCFILTER_NEW command with two parameter checks: a valid tenant ID and a non-empty name.
 * ExecuteDb then checks the tenant and builds the filter from its scalar fields and any link rows.
 * It stores everything with a single SaveChanges call.
 */
using System.Linq;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using UserMessagesEntity = Syretec.General.UserMessagesEntity;

namespace Syretec.Database.Commands.DocumentFilterCmd;

internal class CreateCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IDocumentFilterNewData, long>
    where TDbContainer : class, IDocMgmtDbContainerDefault
{
    public CreateCmd(IUACConfig uacConfig, IDocumentFilterNewData data, IDatabaseAction<TDbContainer> db)
        : base(
            uacConfig,
            DocMgmtCommandIDs.DOCFILTER_NEW,
            new ParameterValidatorBase<IDocumentFilterNewData>(
                p => Functions.EntityManagement.CheckValidID<UserMessagesEntity.Property_TenantID>(p.TenantID),
                p => Functions.EntityManagement.CheckNotEmpty<UserMessagesEntity.Property_Name>(p.Name)
            ),
            data,
            db) { }

    protected override long ExecuteDb()
    {
        // The tenant comes from the request data, so this check runs before any entity is built or
        // added.
        EnforceTenantAllowed(ParameterValue.TenantID);
        var ent = new DocumentFilter
        {
            TenantID = ParameterValue.TenantID,
            Name = ParameterValue.Name,
            DateDocumentFrom = ParameterValue.DateDocumentFrom,
            DateDocumentTo = ParameterValue.DateDocumentTo,
            Description = ParameterValue.Description,
            FilePath = ParameterValue.FilePath,
        };
        // A null list makes the ?. expression null and the comparison false, and an empty list
        // fails Count > 0, so in both cases the collection is left as the new entity sets it. Each
        // link row takes the filter's tenant ID and copies only the referenced ID of each input
        // item.
        if (ParameterValue.Categories?.Count > 0)
            ent.Categories = ParameterValue.Categories.Select(c => new DocumentFilter_Category { TenantID = ParameterValue.TenantID, CategoryID = c.CategoryID }).ToList();
        if (ParameterValue.FileTypes?.Count > 0)
            ent.FileTypes = ParameterValue.FileTypes.Select(c => new DocumentFilter_FileType { TenantID = ParameterValue.TenantID, FileTypeID = c.FileTypeID }).ToList();
        if (ParameterValue.KeyWords?.Count > 0)
            ent.KeyWords = ParameterValue.KeyWords.Select(c => new DocumentFilter_KeyWord { TenantID = ParameterValue.TenantID, KeyWordID = c.KeyWordID }).ToList();
        // The input items name this value DocumentKindID, while the link row stores it as KindID.
        if (ParameterValue.Kinds?.Count > 0)
            ent.Kinds = ParameterValue.Kinds.Select(c => new DocumentFilter_Kind { TenantID = ParameterValue.TenantID, KindID = c.DocumentKindID }).ToList();
        if (ParameterValue.Organizations?.Count > 0)
            ent.Organizations = ParameterValue.Organizations.Select(c => new DocumentFilter_Organization { TenantID = ParameterValue.TenantID, OrganizationID = c.OrganizationID }).ToList();
        if (ParameterValue.Persons?.Count > 0)
            ent.Persons = ParameterValue.Persons.Select(c => new DocumentFilter_Person { TenantID = ParameterValue.TenantID, PersonID = c.PersonID }).ToList();
        Database.DocumentFilters.Add(ent);
        Database.SaveChanges();
        // The ID is read only after SaveChanges has written the filter and its link rows.
        return ent.ID;
    }
}
