/*
 * Moves a storage location to another directory on disk. It checks tenant access and that the
 * target exists, rewrites the stored paths of the location's files, directories and documents from
 * the old root prefix to the new one, and then replaces the location's definition. The old prefix
 * must be read before the definition is overwritten, and one SaveChanges call commits every
 * change.
 */
using System.IO;
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;
using Syretec.Database.UserMessagesDb;
using Syretec.General.Basic;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Exceptions;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;

namespace Syretec.Database.Commands.StorageLocationCmd;

internal class ChangeDirectoryCmd<TDbContainer>(IUACConfig uacConfig, IStorageLocationNewDirectoryData? requestData, IDatabaseAction<TDbContainer> database)
    : DatabaseCommandBase<TDbContainer, IStorageLocationNewDirectoryData, NoData>(uacConfig,
        "12001",
        new ParameterValidatorBase<IStorageLocationNewDirectoryData>(
            p => EntityManagement.CheckValidID<Property_ID>(p.StorageLocationID),
            p => EntityManagement.CheckNotEmpty<Property_FilePath>(p.NewDirectoryPath)),
        requestData, database) where TDbContainer : class, IDocMgmtDbContainerDefault
{
    /// <summary>
    /// Swaps a leading prefix using ordinal, case-sensitive matching. A null or empty path, or one
    /// that does not start with oldDirectory, comes back unchanged. Example: existingPath
    /// "D:\Old\a.pdf", oldDirectory "D:\Old" and newDirectory "E:\New" give "E:\New\a.pdf".
    /// </summary>
    private static string? GetNewPath(string? existingPath, string oldDirectory, string newDirectory)
    {
        if (string.IsNullOrEmpty(existingPath))
        {
            return existingPath;
        }

        if (!existingPath.StartsWith(oldDirectory, StringComparison.Ordinal))
        {
            return existingPath;
        }

        return newDirectory + existingPath[oldDirectory.Length..];
    }

    protected override NoData ExecuteDb()
    {
        var sl = EntityManagement.GetEntityByID<StorageLocation, Entity_StorageLocation>(Evt, Database.StorageLocations, ParameterValue.StorageLocationID, new EntityPathes<PathEntities.StorageLocationPath>(p => p.RootDirectory));

        EnforceTenantAllowed(sl.TenantID);

        // The normalized path serves as the value for the existence check, the new prefix and the
        // new definition.
        var newDirectoryPath = FileSystemManagement.GetRegularFileSystemName(ParameterValue.NewDirectoryPath);

        if (!Directory.Exists(newDirectoryPath))
        {
            throw new UserMessageException(new DirectoryDoesNotExist(newDirectoryPath));
        }

        // Captured before the definition is overwritten below; every stored path is compared
        // against this prefix.
        var oldDirectory = sl.Definition;

        foreach (var sf in Database.StorageLocationFiles.Where(c => c.StorageLocationID == sl.ID))
        {
            sf.FilePath = GetNewPath(sf.FilePath, oldDirectory, newDirectoryPath);
        }

        foreach (var sf in Database.StorageLocationDirectories.Where(c => c.StorageLocationID == sl.ID))
        {
            sf.FilePath = GetNewPath(sf.FilePath, oldDirectory, newDirectoryPath);
        }

        foreach (var dk in Database.Documents.Where(c => c.StorageLocationID == sl.ID))
        {
            dk.FilePath = GetNewPath(dk.FilePath, oldDirectory, newDirectoryPath);
        }

        sl.Definition = newDirectoryPath;
        sl.IsOrphan = false;

        // Path rewrites and the new definition are saved together.
        Database.SaveChanges();

        return NoData.Instance;
    }
}
