/*
 * Applies a batch of directory classification updates. Category, keyword, organization, person and
 * document kind can each be set by ID, cleared, or given by name; a name creates a new entity that
 * every directory naming it in the batch shares. All directories load in one query with their
 * evaluations, and tenant and concurrency checks run for the whole batch before anything is
 * modified. Each directory's HasConfiguration flag is then recomputed, and a single SaveChanges
 * stores the directory changes and the new entities.
 */
using Microsoft.EntityFrameworkCore;
using Syretec.Database.Entities;
using Syretec.General.Basic;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Exceptions;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;

namespace Syretec.Database.Commands.StorageLocationDirCmd;

internal class UpdateManyCmd<TDbContainer>(IUACConfig uacConfig, IStorageLocationDirectoryUpdateManyData? data, IDatabaseAction<TDbContainer> db)
    : DatabaseCommandBase<TDbContainer, IStorageLocationDirectoryUpdateManyData, NoData>(uacConfig, DocMgmtCommandIDs.STORLOCDIR_UPDATE, new ParameterValidatorBase<IStorageLocationDirectoryUpdateManyData>(), data, db)
    where TDbContainer : class, IDocMgmtDbContainerDefault
{
    /// <summary>
    /// Splits on spaces and drops empty parts. A lone word becomes the last name, and a first part
    /// ending in a dot is taken as a title. Example: "Dr. Anna Maria Smith" gives title "Dr.",
    /// first name "Anna Maria" and last name "Smith". "Anna Smith" gives first name "Anna" and last
    /// name "Smith". A blank name leaves the person unchanged.
    /// </summary>
    private static void SetPersonName(Person person, string name)
    {
        var nameParts = name.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (nameParts.Length == 0)
        {
            return;
        }

        if (nameParts.Length == 1)
        {
            person.LastName = nameParts[0];
            return;
        }

        if (nameParts[0].EndsWith('.'))
        {
            person.Title = nameParts[0];
            person.LastName = nameParts[^1];
            if (nameParts.Length > 2)
            {
                person.FirstName = string.Join(" ", nameParts.Skip(1).Take(nameParts.Length - 2));
            }
        }
        else
        {
            person.LastName = nameParts[^1];
            person.FirstName = string.Join(" ", nameParts.Take(nameParts.Length - 1));
        }
    }

    /// <summary>
    /// Checks navigation properties as well as IDs, because entities created by name in this batch
    /// have no ID yet. The Evaluations count relies on the Include in ExecuteDb.
    /// </summary>
    private static bool GetHasConfiguration(StorageLocationDirectory dir)
    {
        if (dir.Evaluations.Count > 0)
        {
            return true;
        }

        if (dir.DocumentCategoryID.HasValue)
        {
            return true;
        }

        if (dir.DocumentKeyWordID.HasValue)
        {
            return true;
        }

        if (dir.DocumentKindID.HasValue)
        {
            return true;
        }

        if (dir.DocumentOrganizationID.HasValue)
        {
            return true;
        }

        if (dir.DocumentPersonID.HasValue)
        {
            return true;
        }

        if (dir.DocumentPropDetDateID.HasValue)
        {
            return true;
        }

        if (dir.DocumentCategory is not null)
        {
            return true;
        }

        if (dir.DocumentKeyWord is not null)
        {
            return true;
        }

        if (dir.DocumentKind is not null)
        {
            return true;
        }

        if (dir.DocumentOrganization is not null)
        {
            return true;
        }

        if (dir.DocumentPerson is not null)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// A given ID wins over the name. Otherwise a blank or whitespace name clears the ID. A
    /// non-blank name is matched by its upper-case form against entities already created in this
    /// batch, so "finance" and "Finance" share one new entity carrying the first spelling seen.
    /// Names are not looked up among stored entities here, so any non-blank name without an ID
    /// yields a new entity.
    /// </summary>
    private static void SetDirectoryData<TEntity>(Dictionary<string, TEntity> targetEntityDict, StorageLocationDirectory directory, long? targetEntityId, string? targetEntityName, Action<StorageLocationDirectory, long?> targetEntityIdSSetter, Action<StorageLocationDirectory, TEntity> targetEntitySetter, Action<TEntity, string> nameSetter)
        where TEntity : class, IEntity, new()
    {
        if (targetEntityId.HasValue)
        {
            targetEntityIdSSetter(directory, targetEntityId);

            return;
        }

        targetEntityName = targetEntityName?.Trim();

        if (string.IsNullOrEmpty(targetEntityName))
        {
            targetEntityIdSSetter(directory, null);

            return;
        }

        var checkNameUpper = targetEntityName.ToUpperInvariant();

        if (!targetEntityDict.TryGetValue(checkNameUpper, out var categoryName))
        {
            // Only TenantID and the name are set, and the new entity takes the tenant of the first
            // directory that names it.
            categoryName = new TEntity { TenantID = directory.TenantID };

            nameSetter(categoryName, targetEntityName);

            targetEntityDict.Add(checkNameUpper, categoryName);
        }

        // The ID is cleared and the navigation is set, so saving inserts the new entity and fills
        // the foreign key from it.
        targetEntityIdSSetter(directory, null);

        targetEntitySetter(directory, categoryName);
    }

    protected override NoData ExecuteDb()
    {
        var dirIds = new HashSet<long>(ParameterValue.Directories.Select(c => c.ID));

        // Donc on load toutes les directories en même temps! (par la même occasion on load aussi les évaluations!)
        var directories = Database.StorageLocationDirectories.Where(c => dirIds.Contains(c.ID)).Include(c => c.Evaluations).ToDictionary(k => k.ID);

        // Check si ou a encore les droits de faire ce qu'on fait
        foreach (var dirData in ParameterValue.Directories)
        {
            // An ID missing from the store makes this lookup throw before any change is made.
            var storedDir = directories[dirData.ID];

            EnforceTenantAllowed(storedDir.TenantID);

            EnforceNoConcurrency(dirData.RowVersion, storedDir);
        }

        // Map de nouvelles entités à créer: celles dont on a juste le nom et pas l'ID. Dans ce cas, on la crée
        Dictionary<string, Category> badCategories = new();
        Dictionary<string, KeyWord> badKeyWords = new();
        Dictionary<string, Organization> badOrganizations = new();
        Dictionary<string, Person> badPeople = new();
        Dictionary<string, DocumentKind> badKinds = new();
        // A directory listed more than once is updated once per entry, and the later entry is
        // applied last.
        foreach (var dirData in ParameterValue.Directories)
        {
            var dir = directories[dirData.ID];

            SetDirectoryData(badCategories, dir, dirData.DocumentCategoryID, dirData.DocumentCategoryName, (d, categoryId) => d.DocumentCategoryID = categoryId, (d, category) => d.DocumentCategory = category, (c, name) => c.Name = name);

            SetDirectoryData(badKeyWords, dir, dirData.DocumentKeyWordID, dirData.DocumentKeyWordName, (d, keyWordId) => d.DocumentKeyWordID = keyWordId, (d, keyWord) => d.DocumentKeyWord = keyWord, (kw, name) => kw.Name = name);

            SetDirectoryData(badOrganizations, dir, dirData.DocumentOrganizationID, dirData.DocumentOrganizationName, (d, organizationId) => d.DocumentOrganizationID = organizationId, (d, organization) => d.DocumentOrganization = organization, (o, name) => o.Name = name);

            SetDirectoryData(badPeople, dir, dirData.DocumentPersonID, dirData.DocumentPersonName, (d, personId) => d.DocumentPersonID = personId, (d, person) => d.DocumentPerson = person, SetPersonName);

            SetDirectoryData(badKinds, dir, dirData.DocumentKindID, dirData.DocumentKindName, (d, documentKindId) => d.DocumentKindID = documentKindId, (d, documentKind) => d.DocumentKind = documentKind, (dk, name) => dk.Name = name);

            // Et finalement on set le has Configuration (peu importe si ajouté/modifié)
            dir.HasConfiguration = GetHasConfiguration(dir);
        }

        // One save writes the directory changes and the new entities together.
        Database.SaveChanges();

        return NoData.Instance;
    }
}
