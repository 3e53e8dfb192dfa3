/*
 * Relinks documents that have no file and whose stored path begins with an old directory path to
 * unlinked file records found under the directory path that replaced it. ExecuteDb checks the
 * storage location, that the corrected directory exists and that the old one does not. It then
 * swaps the path prefix of each document and looks the result up in a path-keyed dictionary built
 * by GetOrphanFileDict, linking each match in both directions. The matched files go to
 * UpdateOrphanDirectoryCounts, and one SaveChanges at the end stores every change together.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.UserMessagesDb;
using Syretec.General.Communication;
using Syretec.General.Exceptions;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;

namespace Syretec.Database.Commands.StorageLocationDirCmd
{
    /// <summary>
    /// The validator requires a valid storage location ID and non-empty values for both the old and
    /// the corrected directory path.
    /// </summary>
    internal class CorrectDirectroyPathCmd<TDbContainer>(
        IUACConfig uacConfig,
        IOrphanDirectoryCorrectData data,
        IDatabaseAction<TDbContainer> db) : 
        DatabaseCommandBase<TDbContainer, IOrphanDirectoryCorrectData, Data.NoData>(
            uacConfig,
            DocMgmtCommandIDs.STORLOCDIR_UPDATE,
            new ParameterValidatorBase<IOrphanDirectoryCorrectData>(
                [
                    p => EntityManagement.CheckValidID<Property_ID>(p.StorageLocationID),
                    p => EntityManagement.CheckNotEmpty<Property_FilePath>(p.OrphanDirectoryPath),
                    p => EntityManagement.CheckNotEmpty<Property_FilePath>(p.CorrectedDirectoryPath)
                ]),
            data,
            db)
            where TDbContainer: class, IDocMgmtDbContainerDefault
    {
        //------------------------------ UpdateOrphanDirectoryCounts ------------------------------

        private void UpdateOrphanDirectoryCounts(
            StorageLocation storageLocation,
            StorageLocationDirectory currentDirectory,
            IEnumerable<StorageLocationDirectory> subDirectories,
            List<StorageLocationFile> files)
        {
            // The ancestors of the corrected directory are fetched so that the dictionary built
            // below also holds them by ID.
            FileSystemManagement.GetSuperDirectories(Database.StorageLocationDirectories,
                currentDirectory,
                out List<StorageLocationDirectory> superDirectories);

            // Add throws on a repeated ID, so the subdirectories, the corrected directory and its
            // ancestors must be disjoint sets.
            Dictionary<long, StorageLocationDirectory> directories = subDirectories.ToDictionary(k => k.ID);
            directories.Add(currentDirectory.ID, currentDirectory);

            foreach (StorageLocationDirectory superDirectory in superDirectories)
            {
                directories.Add(superDirectory.ID, superDirectory);
            }

            // Counts are taken per directory; for example, three files in directory 7 with two
            // marked ShallBeEvaluated, one of those Unexcluded, give Count 3, CountEval 2 and
            // CountEvalIncluded 1.
            var countPerDirectory = files
                .GroupBy(c => c.DirectoryID)
                .Select(c => new
                {
                    DirectoryID = c.Key,
                    Count = c.Count(),
                    CountEval = c.Count(a => a.ShallBeEvaluated),
                    CountEvalIncluded = c.Count(b => b.ShallBeEvaluated && b.Exclusion == ExclusionType.Unexcluded),
                })
                .ToList();

            foreach (var pair in countPerDirectory)
            {
                // A group whose directory is not in the dictionary is skipped; files from
                // GetOrphanFileDict always lie in the corrected directory or one of its
                // subdirectories, so each group should find its entry.
                if (directories.TryGetValue(pair.DirectoryID, out StorageLocationDirectory? currentDirectory2))
                {
                    // The whole dictionary is passed with the directory, so the helper can look up
                    // any of these directories, ancestors included, by ID.
                    FileSystemManagement.UpdateCountersForDirectory(
                        storageLocation,
                        directories,
                        currentDirectory2,
                        pair.Count,
                        pair.CountEval,
                        pair.CountEvalIncluded);
                }
            }
        }

        //------------------------------ GetOrphanFileDict ------------------------------

        private Dictionary<string, StorageLocationFile> GetOrphanFileDict(
            StorageLocation storageLocation,
            IEnumerable<string> extensions,
            StorageLocationDirectory directory,
            IEnumerable<StorageLocationDirectory> subDirectories)
        {
            // Only file types whose extension occurs among the documents' extensions are kept,
            // which narrows the candidates before paths are compared.
            HashSet<long> fileTypeIds = Database.FileTypes
                .Where(c => extensions.Contains(c.Extension))
                .Select(c => c.ID)
                .ToHashSet();

            HashSet<long> subDirectoryIds = subDirectories
                .Select(c => c.ID)
                .ToHashSet();

            // The corrected directory itself is added because its direct files are candidates too,
            // not only those in its subdirectories.
            subDirectoryIds.Add(directory.ID);

            // DocumentID null selects files not yet linked to a document; ToDictionary throws if
            // two such files share a FilePath.
            Dictionary<string, StorageLocationFile> orphanFileDict = Database.StorageLocationFiles
                .Where(c =>
                    c.StorageLocationID == storageLocation.ID &&
                    c.DocumentID == null &&
                    fileTypeIds.Contains(c.FileTypeID) &&
                    subDirectoryIds.Contains(c.DirectoryID))
                .ToDictionary(k => k.FilePath);

            return orphanFileDict;
        }

        //------------------------------ ExecuteDb ------------------------------

        protected override Data.NoData ExecuteDb()
        {
            StorageLocation? storloc = EntityManagement.GetEntityByID<StorageLocation, Entity_StorageLocation>(Evt,
                Database.StorageLocations,
                ParameterValue.StorageLocationID,
                new EntityPathes<StorageLocationPath>());

            // Tenant access is enforced before any directory or document is read or changed.
            EnforceTenantAllowed(storloc.TenantID);

            StorageLocationDirectory? storageLocDir = Database.StorageLocationDirectories
                .Where(c => c.StorageLocationID == storloc.ID && c.FilePath == ParameterValue.CorrectedDirectoryPath)
                .FirstOrDefault();

            // The corrected path must already exist as a directory record in this storage
            // location, otherwise a user message reports it as not found.
            if (storageLocDir == null)
            {
                throw new UserMessageException(new StorageLocationDirectoryNotFound(ParameterValue.CorrectedDirectoryPath));
            }

            // If the old path still exists as a directory, the command refuses the correction
            // instead of moving documents away from it.
            if (Database.StorageLocationDirectories
                .Any(c => c.StorageLocationID == ParameterValue.StorageLocationID &&
                    c.FilePath == ParameterValue.OrphanDirectoryPath))
            {
                throw new UserMessageException(new OrphanDirectoryExists(
                    ParameterValue.OrphanDirectoryPath));
            }

            // Documents with no FileID are the unlinked ones; StartsWith compares plain text, so
            // any path that begins with the old path string is included.
            List<Document> currentDirecories = Database.Documents
                .Where(c => c.StorageLocationID == storloc.ID &&
                    c.FileID == null &&
                    c.FilePath.StartsWith(ParameterValue.OrphanDirectoryPath))
                .ToList();

            // With no matching documents, nothing is queried further and nothing is saved.
            if (currentDirecories.Count > 0)
            {
                List<StorageLocationFile> files = [];

                HashSet<string> extensions = currentDirecories
                    .Select(c => FileSystemManagement.GetExtensionFromFilePath(c.FilePath))
                    .ToHashSet();

                FileSystemManagement.GetSubDirectories(Database.StorageLocationDirectories,
                    storageLocDir,
                    out List<StorageLocationDirectory> subDirectories);

                Dictionary<string, StorageLocationFile> orphanFileDict = GetOrphanFileDict(
                    storloc,
                    extensions,
                    storageLocDir,
                    subDirectories);

                foreach (Document document in currentDirecories)
                {
                    // The old prefix is cut off by length and the corrected one put in front; with
                    // old "/a/old", corrected "/b/new" and document "/a/old/x.pdf", the result is
                    // "/b/new/x.pdf".
                    string correctedFilePath = ParameterValue.CorrectedDirectoryPath +
                        document.FilePath.Substring(ParameterValue.OrphanDirectoryPath.Length);

                    if (orphanFileDict.TryGetValue(correctedFilePath, out var file))
                    {
                        // Removing the match keeps a file from being linked to a second document.
                        orphanFileDict.Remove(correctedFilePath);
                        files.Add(file);

                        file.DocumentID = document.ID;
                        document.FilePath = correctedFilePath;
                        document.FileID = file.ID;
                    }
                }

                // Counters are updated only for files that were actually linked in the loop above.
                UpdateOrphanDirectoryCounts(storloc, storageLocDir, subDirectories, files);

                Database.SaveChanges();
            }

            return Data.NoData.Instance;
        }
    }
}
