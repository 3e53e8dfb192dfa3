/*
 * Reconciles a storage location's stored directory and file tree with the directory named by its
 * Definition. If that directory is missing, the location is only flagged as orphaned. Otherwise
 * the stored tree and an in-memory file-system tree are built and per-extension counts are
 * updated. Both trees are then walked together: stored entries absent on disk are removed,
 * matching files are updated, and new files are added, relinking documents that had lost their
 * file by path. Documents whose file was removed get FileID cleared and the old file metadata
 * copied. Sync changes are saved first, then timings and state in a second save.
 */
using Syretec.Database.Entities;
using Syretec.Database.Entities.Descriptors;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.Validation.EntityChecker;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Exceptions;
using Syretec.General.Messages;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Syretec.Database.Commands.StorageLocationCmd
{
    internal class UpdateFromFileSystemCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IStorageLocationRefData, NoData>
                    where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        public UpdateFromFileSystemCmd(IUACConfig uacConfig, IStorageLocationRefData sleval, IDatabaseAction<TDbContainer> db)
            : base(uacConfig, DocMgmtCommandIDs.STORLOC_EVAL, new ParameterValidatorBase<IStorageLocationRefData>(
                                                                       sl => EntityManagement.CheckValidID<Property_StorageLocationID>(sl.StorageLocationID)), sleval, db)
        {
        }

        /// <summary>
        /// Returns the node for a directory path, creating any missing ancestors recursively until
        /// a path already in the dictionary is reached. The recursion stops at the root path, which
        /// the caller seeds into the dictionary. Example: with root C:\data seeded, a file in
        /// C:\data\a\b misses b, then misses a, then hits C:\data. It creates a under the root,
        /// then b under a.
        /// </summary>
        FileSystemDirectoryInfo GetAddFileSystemDirectory(Dictionary<string, FileSystemDirectoryInfo> directories, string directoryPath)
        {
            {
                if (directories.TryGetValue(directoryPath, out var resFdir))
                {
                    return resFdir;
                }
                string parentPath = Path.GetDirectoryName(directoryPath);
                var parentDirectory = GetAddFileSystemDirectory(directories, parentPath);
                var newDirectory = new FileSystemDirectoryInfo(parentPath, Path.GetFileName(directoryPath));
                parentDirectory.SubDirectories.Add(newDirectory.Name, newDirectory);
                directories.Add(directoryPath, newDirectory);
                return newDirectory;
            }
        }

        /// <summary>
        /// Nodes are created only for directories that hold at least one acceptable file. A
        /// directory with no such files, even deep in the tree, never appears here, so the sync
        /// later treats it as gone from disk.
        /// </summary>
        void EvaluateFileSystemPath(string rootPath, out FileSystemDirectoryInfo rootDirectoryInfo, out IReadOnlyCollection<FileTypeInfo> fileTypeInfos)
        {
            {
                rootDirectoryInfo = new FileSystemDirectoryInfo(null, rootPath);
                var di = new DirectoryInfo(rootPath);
                // The enumeration is lazy, so the file system is actually walked inside the
                // foreach below.
                IEnumerable<FileInfo> efi = di.EnumerateFiles("*.*", SearchOption.AllDirectories);
                var fileTypes = new Dictionary<string, FileTypeInfo>();
                var directoryDict = new Dictionary<string, FileSystemDirectoryInfo>() { { rootPath, rootDirectoryInfo } };
                foreach (FileInfo f in efi)
                {
                    if (FileSystemManagement.AreFileAttributesAcceptable(f.Attributes))
                    {
                        var fi = FileSystemManagement.GetFileInfo(f);
                        string ext = FileSystemManagement.GetExtensionFromFilePath(f.FullName);
                        FileTypeInfo fte;
                        // Each extension gets a single FileTypeInfo, whose Count is incremented
                        // for every accepted file with that extension.
                        if (fileTypes.TryGetValue(ext, out var resFte))
                        {
                            fte = resFte;
                        }
                        else
                        {
                            fileTypes.Add(ext, fte = new FileTypeInfo(ext));
                        }
                        fte.Count++;
                        FileSystemDirectoryInfo fdir = GetAddFileSystemDirectory(directoryDict, f.DirectoryName);
                        fdir.Files.Add(fi.Name, fi);
                    }
                }
                fileTypeInfos = fileTypes.Values;
            }
        }

        /// <summary>
        /// Removing a file that a document points to leaves that document without a file. Such
        /// files are queued for ClearOrphanDocumentFileIds, and the orphan count rises by one. The
        /// file is removed from the context either way.
        /// </summary>
        void RemoveDbFile(StorageLocationFile file, List<StorageLocationFile> newDeletedFilesWithDocReferences, ref int orphanFileCount)
        {
            {
                if (file.DocumentID != null)
                {
                    newDeletedFilesWithDocReferences.Add(file);
                    orphanFileCount++;
                }
                Database.StorageLocationFiles.Remove(file);
            }
        }

        /// <summary>
        /// Depth-first: subdirectories and files are removed before the directory entity itself.
        /// </summary>
        private void RemoveDbDirectory(DatabaseDirectoryInfo dirInfo, List<StorageLocationFile> newDeletedFilesWithDocReferendes, ref int orphanFileCount)
        {
            foreach (var scd in dirInfo.SubDirectories.Values)
            {
                RemoveDbDirectory(scd, newDeletedFilesWithDocReferendes, ref orphanFileCount);
            }
            foreach (var cfi in dirInfo.Files.Values)
            {
                RemoveDbFile(cfi, newDeletedFilesWithDocReferendes, ref orphanFileCount);
            }
            Database.StorageLocationDirectories.Remove(dirInfo.Directory);
        }

        /// <summary>
        /// Steps run in this order: delete stored subdirectories missing on disk, update or delete
        /// stored files, add files new on disk, then recurse into every disk subdirectory.
        /// orphanFileCount is shared through ref across the whole recursion.
        /// </summary>
        void UpdateDatabaseDirectoryFromFileSystem(DatabaseDirectoryInfo dbDirInfo, FileSystemDirectoryInfo fsDirInfo, IReadOnlyDictionary<string, FileType> extensionDict, IReadOnlyDictionary<string, Document> orphanDocumentDict, List<StorageLocationFile> newDeletedFilesWithDocReferendes, ref int orphanFileCount)
        {
            {
                // Keys are collected first, because removing entries from a Dictionary while
                // enumerating it throws.
                var subDirectoriesToDelete = new List<string>();
                foreach (KeyValuePair<string, DatabaseDirectoryInfo> cds in dbDirInfo.SubDirectories)
                {
                    if (!fsDirInfo.SubDirectories.ContainsKey(cds.Key))
                    {
                        subDirectoriesToDelete.Add(cds.Key);
                    }
                }
                foreach (var cd in subDirectoriesToDelete)
                {
                    var del = dbDirInfo.SubDirectories[cd];
                    dbDirInfo.SubDirectories.Remove(cd);
                    RemoveDbDirectory(del, newDeletedFilesWithDocReferendes, ref orphanFileCount);
                }

                var filesToDelete = new List<string>();
                foreach (KeyValuePair<string, StorageLocationFile> cfis in dbDirInfo.Files)
                {
                    if (fsDirInfo.Files.TryGetValue(cfis.Key, out var file2))
                    {
                        FileSystemManagement.UpdateDbFileFromFsFile(cfis.Value, file2);
                    }
                    else
                    {
                        filesToDelete.Add(cfis.Key);
                    }
                }
                foreach (var cd in filesToDelete)
                {
                    var del = dbDirInfo.Files[cd];
                    dbDirInfo.Files.Remove(cd);
                    RemoveDbFile(del, newDeletedFilesWithDocReferendes, ref orphanFileCount);
                }

                // Example: with 5 orphan documents at the start and 2 deleted linked files, the
                // count reaches 7. One new file matching an orphan document's FilePath brings it
                // back to 6.
                foreach (FileSystemFileInfo fsi in fsDirInfo.Files.Values)
                {
                    if (!dbDirInfo.Files.ContainsKey(fsi.Name))
                    {
                        StorageLocationFile dbFile = FileSystemManagement.AddDbFile(Database, dbDirInfo.Directory, fsi, extensionDict);
                        dbDirInfo.Files.Add(fsi.Name, dbFile);
                        // The lookup only matches if the new file's FilePath has exactly the same
                        // form as the document's stored FilePath.
                        if (orphanDocumentDict.TryGetValue(dbFile.FilePath, out var doc))
                        {
                            doc.File = dbFile;
                            dbFile.DocumentID = doc.ID;
                            orphanFileCount--;
                        }
                    }
                }

                foreach (FileSystemDirectoryInfo fsd in fsDirInfo.SubDirectories.Values)
                {
                    DatabaseDirectoryInfo subDir;
                    // New subdirectories are created before recursing, so their files can be added
                    // under a directory entity.
                    if (!dbDirInfo.SubDirectories.ContainsKey(fsd.Name))
                    {
                        subDir = new DatabaseDirectoryInfo(FileSystemManagement.AddDbDirectory(Database, dbDirInfo.Directory, fsd.FilePath));
                        dbDirInfo.SubDirectories.Add(fsd.Name, subDir);
                    }
                    else
                    {
                        subDir = dbDirInfo.SubDirectories[fsd.Name];
                    }
                    UpdateDatabaseDirectoryFromFileSystem(subDir, fsd, extensionDict, orphanDocumentDict, newDeletedFilesWithDocReferendes, ref orphanFileCount);
                }
            }
        }

        /// <summary>
        /// For each found extension, an existing location link only gets its NumFiles updated.
        /// Otherwise the tenant's FileType is reused, or created when no FileType has that
        /// extension, and a new link is added with ShallBeEvaluated set. Links for extensions no
        /// longer found are left untouched here.
        /// </summary>
        void UpdateFileTypes(StorageLocation storageLocation, IReadOnlyCollection<FileTypeInfo> foundFileTypes)
        {
            {
                // ToDictionary throws if the tenant has two FileTypes with the same extension.
                var ftDict = Database.FileTypes.Where(c => c.TenantID == storageLocation.TenantID).ToDictionary(k => k.Extension);
                var sltDict = storageLocation.FileTypes.ToDictionary(k => k.FileType.Extension);
                foreach (FileTypeInfo ftf in foundFileTypes)
                {
                    if (sltDict.TryGetValue(ftf.Extension, out var foundItem))
                    {
                        foundItem.NumFiles = ftf.Count;
                    }
                    else
                    {
                        FileType ft;
                        if (ftDict.TryGetValue(ftf.Extension, out var resFt))
                        {
                            ft = resFt;
                        }
                        else
                        {
                            ftDict.Add(ftf.Extension, ft = new FileType()
                            {
                                Extension = ftf.Extension,
                                Name = FileSystemManagement.GetExtensionName(ftf.Extension),
                                TenantID = storageLocation.TenantID,
                            });
                        }
                        StorageLocation_FileType slft = new StorageLocation_FileType()
                        {
                            StorageLocationID = storageLocation.ID,
                            FileType = ft,
                            NumFiles = ftf.Count,
                            ShallBeEvaluated = true,
                            TenantID = storageLocation.TenantID,
                        };
                        storageLocation.FileTypes.Add(slft);
                    }
                }
            }
        }

        /// <summary>
        /// Loads all referenced documents in one query, then detaches each document from its
        /// removed file while keeping that file's dates and size in the BeforeDelete fields. The
        /// indexer throws if a referenced document is not found.
        /// </summary>
        void ClearOrphanDocumentFileIds(List<StorageLocationFile> newDeletedFilesWithDocRefrences)
        {
            if (newDeletedFilesWithDocRefrences.Count > 0)
            {
                var references = newDeletedFilesWithDocRefrences.Select(c => c.DocumentID.Value).ToList();
                Dictionary<long, Document> foundDocuments = Database.Documents.Where(c => references.Contains(c.ID)).ToDictionary(k => k.ID);

                foreach (StorageLocationFile delFile in newDeletedFilesWithDocRefrences)
                {
                    Document doc = foundDocuments[delFile.DocumentID.Value];
                    doc.FileID = null;
                    doc.BeforeDeleteFileDateAccess = delFile.FileDateAccess;
                    doc.BeforeDeleteFileDateCreate = delFile.FileDateCreate;
                    doc.BeforeDeleteFileDateModify = delFile.FileDateModify;
                    doc.BeforeDeleteSizeBytes = delFile.SizeBytes;
                }
            }
        }

        protected override NoData ExecuteDb()
        {
            DateTime start = DateTime.UtcNow;
            StorageLocation storagelocation = EntityManagement.GetEntityByID<StorageLocation, Entity_StorageLocation>(Evt, Database.StorageLocations, ParameterValue.StorageLocationID,
                new EntityPathes<StorageLocationPath>(slp => slp.FileTypes.FileType));
            EnforceTenantAllowed(storagelocation.TenantID);
            TimeSpan durationRead, durationWrite, durationFileSystemRead, durationTotal;
            // A missing directory leaves the stored tree untouched and zeroes the read timings.
            // The state still ends as FinishedSuccessfully below.
            if (!Directory.Exists(storagelocation.Definition))
            {
                storagelocation.IsOrphan = true;
                durationRead = durationTotal = durationFileSystemRead = default;
            }
            else
            {
                storagelocation.IsOrphan = false;
                // Orphan documents are this location's documents with no FileID. Keying them by
                // FilePath requires those paths to be unique, or ToDictionary throws.
                var orphanDocuments = Database.Documents.Where(c => c.StorageLocationID == storagelocation.ID && c.FileID == null).ToList();
                var orphanDocumentDict = orphanDocuments.ToDictionary(k => k.FilePath);
                var orphanDocumentCount = orphanDocuments.Count;

                DateTime startTime;
                startTime = DateTime.UtcNow;
                DatabaseDirectoryInfo rootDirectory = FileSystemManagement.CreateRootDatabaseDirectoryInfo(storagelocation.ID, Database.StorageLocationDirectories, Database.StorageLocationFiles);
                durationRead = DateTime.UtcNow.Subtract(startTime);

                startTime = DateTime.UtcNow;
                EvaluateFileSystemPath(rootDirectory.FilePath, out var rootFsDirectory, out var fileTypes);
                durationFileSystemRead = DateTime.UtcNow.Subtract(startTime);

                UpdateFileTypes(storagelocation, fileTypes);
                // Built after UpdateFileTypes so that extensions first seen in this run are
                // available when new files are added.
                var fileTypeExtensions = storagelocation.FileTypes.ToDictionary(k => k.FileType.Extension, v => v.FileType);
                // The counter starts at the existing orphan count and is adjusted up and down
                // during the tree sync.
                int newOrphanCount = orphanDocumentCount;
                var newDeletedFilesWithDocReferencesToClear = new List<StorageLocationFile>();

                UpdateDatabaseDirectoryFromFileSystem(rootDirectory, rootFsDirectory, fileTypeExtensions, orphanDocumentDict, newDeletedFilesWithDocReferencesToClear, ref newOrphanCount);

                FileSystemManagement.UpdateFileDataAndDirectoryCounts(rootDirectory, storagelocation.DateStartDocument, storagelocation.FileTypes);
                storagelocation.NumOrphanDocuments = newOrphanCount;
                // Runs after the tree sync, because the sync is what fills the list of removed
                // files that had documents.
                ClearOrphanDocumentFileIds(newDeletedFilesWithDocReferencesToClear);
            }
            var dt = DateTime.UtcNow;
            // The first save persists the sync. The second save stores the timings, since
            // durationWrite is only known once the first save has finished.
            Database.SaveChanges();
            durationWrite = DateTime.UtcNow.Subtract(dt);

            durationTotal = DateTime.UtcNow.Subtract(start);

            storagelocation.DateLastEval = DateTime.UtcNow;
            storagelocation.DurationLastEvalDatabaseRead = durationRead;
            storagelocation.DurationLastEvalDatabaseWrite = durationWrite;
            storagelocation.DurationLastEvalFileSystemRead = durationFileSystemRead;
            storagelocation.DurationLastEvalTotal = durationTotal;
            storagelocation.State = StorageLocationState.FinishedSuccessfully;
            Database.SaveChanges();

            return NoData.Instance;
        }

        /// <summary>
        /// Node of the in-memory file-system tree, keyed by name in its parent's SubDirectories.
        /// The root gets a null parent, so its FilePath is the full root path. Otherwise the path
        /// is combined, e.g. C:\data and a give C:\data\a.
        /// </summary>
        class FileSystemDirectoryInfo
        {
            public FileSystemDirectoryInfo(string parentPath, string name)
            {
                Name = name;
                FilePath = string.IsNullOrEmpty(parentPath) ? name : Path.Combine(parentPath, name);
                SubDirectories = new Dictionary<string, FileSystemDirectoryInfo>();
                Files = new Dictionary<string, FileSystemFileInfo>();
            }
            public string Name { get; }
            public string FilePath { get; }
            public Dictionary<string, FileSystemDirectoryInfo> SubDirectories { get; }
            public Dictionary<string, FileSystemFileInfo> Files { get; }
        }

        /// <summary>
        /// Counts the accepted files found for one extension during a single evaluation.
        /// </summary>
        class FileTypeInfo
        {
            public FileTypeInfo(string extension)
            {
                Extension = extension;
            }
            public string Extension { get; }
            public int Count { get; set; }
        }
    }
}
