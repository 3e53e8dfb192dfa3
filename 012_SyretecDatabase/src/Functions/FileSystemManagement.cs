/*
 * Static helpers that connect the file system with the storage-location tables of the EF Core
 * context. GetFileInfo, GetDirectoryInfo and GetDriveInfo copy System.IO data into the
 * FileSystem*Info objects. AddDbDirectory and AddDbFile turn those into StorageLocationDirectory
 * and StorageLocationFile entities that inherit exclusion, location and tenant from their parent;
 * they only add them to the context. CreateRootDatabaseDirectoryInfo loads one storage location
 * into an in-memory tree, and UpdateFileDataAndDirectoryCounts walks that tree bottom-up to set
 * every directory counter and the per-file-type evaluation counts, which the UpdateCountersFor*
 * methods later adjust along the ancestor chain. Paths are canonicalized to their on-disk spelling
 * before a new storage location is checked for overlap with the tenant's existing ones.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Syretec.General.Exceptions;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.Database.UserMessagesDb;

namespace Syretec.Database.Functions
{
    /// <summary>
    /// Methoden zur Dateisystemverwaltung.
    /// </summary>
    public static class FileSystemManagement
    {
        /// <summary>
        /// Neues Verzeichnis hinzufügen
        /// </summary>
        public static StorageLocationDirectory AddDbDirectory(IDocMgmtDbContainerDefault db, StorageLocationDirectory parent, string filePath)
        {
            // Eingangskontrolle
            if (db == null)
            {
                throw new ArgumentNullException(nameof(db));
            }
            if (parent == null)
            {
                throw new ArgumentNullException(nameof(parent));
            }

            // Verzeichnis erzeugen
            StorageLocationDirectory newDirectory = new()
            {
                FilePath = filePath,
                Parent = parent,
                StorageLocationID = parent.StorageLocationID,
                TenantID = parent.TenantID,
                Exclusion = GetExclusionNewItem(parent),
            };
            // The entity is only added to the set, not saved. It is linked through the Parent
            // navigation, and it copies StorageLocationID and TenantID from the parent, so a child
            // always belongs to its parent's location and tenant.
            db.StorageLocationDirectories.Add(newDirectory);
            return newDirectory;
        }

        /// <summary>
        /// Bestimmt den Exklusionsstatus eines neuen Verzeichnisses.
        /// </summary>
        public static ExclusionType GetExclusionNewItem(StorageLocationDirectory parent)
        {
            if (parent == null)
            {
                throw new ArgumentNullException(nameof(parent));
            }
            // Only a NotExcluded parent yields NotExcluded. Both Excluded and ExcludedBySuper
            // yield ExcludedBySuper, so a new item under an excluded branch is marked as excluded
            // through its ancestor, never as excluded itself.
            if (parent.Exclusion == ExclusionType.NotExcluded)
            {
                return ExclusionType.NotExcluded;
            }
            return ExclusionType.ExcludedBySuper;
        }

        /// <summary>
        /// Datei in die Datenbank schreiben.
        /// </summary>
        public static StorageLocationFile AddDbFile(IDocMgmtDbContainerDefault db, StorageLocationDirectory parent, FileSystemFileInfo fileInfo, IReadOnlyDictionary<string, FileType> extensionDict)
        {
            // Eingangskontrolle
            if (db == null)
            {
                throw new ArgumentNullException(nameof(db));
            }
            if (parent == null)
            {
                throw new ArgumentNullException(nameof(parent));
            }
            if (fileInfo == null)
            {
                throw new ArgumentNullException(nameof(fileInfo));
            }
            if (extensionDict == null)
            {
                throw new ArgumentNullException(nameof(extensionDict));
            }

            // Datei erzeugen
            StorageLocationFile newFile = new()
            {
                Directory = parent,
                FileDateCreate = fileInfo.DateCreate,
                FileDateModify = fileInfo.DateModify,
                FileDateAccess = fileInfo.DateAccess,
                FilePath = fileInfo.FullName,
                SizeBytes = fileInfo.SizeBytes,
                StorageLocationID = parent.StorageLocationID,
                TenantID = parent.TenantID,
                Exclusion = GetExclusionNewItem(parent),
                FileType = extensionDict[GetExtensionFromFilePath(fileInfo.FullName)],
            };
            // The FileType comes from the indexer with the key from GetExtensionFromFilePath, e.g.
            // "C:\a\Scan.Tif" gives "TIF". A key that is missing from extensionDict makes the
            // indexer throw KeyNotFoundException, so the caller must supply an entry for every
            // normalized extension that can occur.
            db.StorageLocationFiles.Add(newFile);
            return newFile;
        }

        /// <summary>
        /// Testet ob die Dateiattribute zulässig sind.
        /// </summary>
        public static bool AreFileAttributesAcceptable(FileAttributes attributs)
        {
            // A single flag rejects the file: ReadOnly|Archive returns true, Hidden|ReadOnly
            // returns false, and System or Temporary alone also return false.
            if (attributs.HasFlag(FileAttributes.Hidden))
            {
                return false;
            }
            if (attributs.HasFlag(FileAttributes.System))
            {
                return false;
            }
            if (attributs.HasFlag(FileAttributes.Temporary))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Liest die Datei-Infos aus der <see cref="DirectoryInfo"/> aus.
        /// </summary>
        public static FileSystemDirectoryInfo GetDirectoryInfo(DirectoryInfo di)
        {
            // Eingangskontrolle
            if (di == null)
            {
                throw new ArgumentNullException(nameof(di));
            }

            // Fertig
            return new FileSystemDirectoryInfo(di.Name, di.FullName);
        }

        /// <summary>
        /// Liest den Datei-Typ aus.
        /// </summary>
        public static FileSystemDriveType GetDriveType(DriveType dt)
        {
            // Maps each named System.IO.DriveType to the member of the same name;
            // DriveType.Unknown and any value not listed fall to Unknown.
            switch (dt)
            {
                case DriveType.CDRom:
                    return FileSystemDriveType.CDRom;
                case DriveType.Fixed:
                    return FileSystemDriveType.Fixed;
                case DriveType.Network:
                    return FileSystemDriveType.Network;
                case DriveType.NoRootDirectory:
                    return FileSystemDriveType.NoRootDirectory;
                case DriveType.Ram:
                    return FileSystemDriveType.Ram;
                case DriveType.Removable:
                    return FileSystemDriveType.Removable;
                default:
                    return FileSystemDriveType.Unknown;
            }
        }

        /// <summary>
        /// Liest die Drive-Info aus der <see cref="DriveInfo"/> aus.
        /// </summary>
        public static FileSystemDriveInfo GetDriveInfo(DriveInfo d)
        {
            // Eingangskontrolle
            if (d == null)
            {
                throw new ArgumentNullException(nameof(d));
            }

            // Fertig
            return new FileSystemDriveInfo(d.Name, d.VolumeLabel, GetDriveType(d.DriveType));
        }

        /// <summary>
        /// Liest die Datei-Infos aus der <see cref="FileInfo"/> aus.
        /// </summary>
        public static FileSystemFileInfo GetFileInfo(FileInfo fileInfo)
        {
            // Eingangskontrolle
            if (fileInfo == null)
            {
                throw new ArgumentNullException(nameof(fileInfo));
            }

            // Fertig
            return new FileSystemFileInfo(fileInfo.Name, fileInfo.FullName, fileInfo.CreationTimeUtc, fileInfo.LastWriteTimeUtc, fileInfo.LastAccessTimeUtc, fileInfo.Length);
        }

        /// <summary>
        /// M.e.E. sind bei der Rückgabe von FTP-Methoden die führenden "." nicht konsistent. Gibt filePath ohne Führendes "." zurück.
        /// </summary>
        public static string GetExtensionFromFilePath(string filePath)
        {
            // Path.GetExtension returns only the last extension with its dot, so "archive.tar.gz"
            // gives ".GZ" and then "GZ". The result is the key format used for the extensionDict
            // lookup in AddDbFile.
            string extension = Path.GetExtension(filePath).ToUpperInvariant();
            if (extension.StartsWith('.'))
            {
                return extension[1..];
            }
            return extension;
        }

        /// <summary>
        /// Gibt eine normalisierte Dateiendung zurück.
        /// </summary>
        public static string GetNormalizedExtension(string extension)
        {
            // Null or whitespace-only input returns String.Empty. Anything else is only
            // upper-cased, with no trimming and no dot removal, so ".pdf" stays ".PDF", unlike
            // GetExtensionFromFilePath.
            if (!String.IsNullOrWhiteSpace(extension))
            {
                return extension.ToUpperInvariant();
            }
            return String.Empty;
        }

        /// <summary>
        /// Gibt den Namen der Dateiendung zurück
        /// </summary>
        public static string GetExtensionName(string extension)
        {
            // Null or empty shows as the placeholder "<>". Whitespace-only input is returned
            // unchanged.
            if (!string.IsNullOrEmpty(extension))
            {
                return extension;
            }
            return "<>";
        }

        /// <summary>
        /// Aktualisiert Dateinformationen in der Datenbank.
        /// </summary>
        public static void UpdateDbFileFromFsFile(StorageLocationFile dbFile, FileSystemFileInfo fsFile)
        {
            // Eingangskontrolle
            if (dbFile == null)
            {
                throw new ArgumentNullException(nameof(dbFile));
            }
            if (fsFile == null)
            {
                throw new ArgumentNullException(nameof(fsFile));
            }

            // Datei aktualisieren
            dbFile.FileDateCreate = fsFile.DateCreate;
            dbFile.FileDateModify = fsFile.DateModify;
            dbFile.FileDateAccess = fsFile.DateAccess;
            dbFile.SizeBytes = fsFile.SizeBytes;
        }

        /// <summary>
        /// Liest alle Verzeichnisse und Dateien einer Storage-Location aus, und stellt sie in einer "Tree-Struktur" dar.
        /// </summary>
        internal static DatabaseDirectoryInfo CreateRootDatabaseDirectoryInfo(long storageLocationId, DbSet<StorageLocationDirectory> directorySet, DbSet<StorageLocationFile> fileSet)
        {
            // Alle Verzeichnisse und Dateien zunächst in flache Liste einlesen
            Dictionary<long, StorageLocationDirectory> allDirs = directorySet.Where(c => c.StorageLocationID == storageLocationId).ToDictionary(k => k.ID);

            // Tree-Node-Directories initialisieren
            Dictionary<long, DatabaseDirectoryInfo> postProcessedDirectories = [];
            DatabaseDirectoryInfo? storageLocationRoot = null;
            // Children whose parent has not been reached yet are parked here under the parent ID.
            // The enumeration order of allDirs is not guaranteed to be parent-first, so a child
            // may come before its parent.
            Dictionary<long, List<DatabaseDirectoryInfo>> obsoleteCandidates = [];

            // Verzeichnisse ohne Dateien erstellen
            foreach (StorageLocationDirectory currentDir in allDirs.Values)
            {
                // Tree-Node-Directory erzeugen
                DatabaseDirectoryInfo currentTreeNode = new(currentDir);
                // Tree keys are only the last path segment, e.g. "C:\Data\Invoices" is filed as
                // "Invoices" under its parent node.
                string currentDirName = Path.GetFileName(currentDir.FilePath);

                // Evtl. muss das Directory in den internen Index
                postProcessedDirectories.Add(currentDir.ID, currentTreeNode);

                // Setze den Root, falls es der Root ist.
                if (currentDir.ParentID == null)
                {
                    // Exactly one directory per storage location may have no ParentID. A second
                    // one aborts the build.
                    if (storageLocationRoot != null)
                    {
                        throw new FatalErrorException($"Interner Fehler in {nameof(CreateRootDatabaseDirectoryInfo)}: Mehr als ein RootDirectory");
                    }
                    storageLocationRoot = currentTreeNode;
                }
                else
                {
                    // Ansonsten Eintragen bei Parent, oder provisorisch in "obsoleteCandidates" ablegen
                    long parentId = currentDir.ParentID.Value;
                    // If the parent was already processed, the child is attached at once;
                    // otherwise it is parked until the parent turns up.
                    if (postProcessedDirectories.TryGetValue(parentId, out DatabaseDirectoryInfo? parent))
                    {
                        parent!.SubDirectories.Add(currentDirName, currentTreeNode);
                    }
                    else
                    {
                        if (obsoleteCandidates.TryGetValue(parentId, out List<DatabaseDirectoryInfo>? children))
                        {
                            children.Add(currentTreeNode);
                        }
                        else
                        {
                            obsoleteCandidates.Add(parentId, [currentTreeNode]);
                        }
                    }
                }

                // Properties überarbeiten
                if (obsoleteCandidates.TryGetValue(currentDir.ID, out List<DatabaseDirectoryInfo>? list))
                {
                    foreach (DatabaseDirectoryInfo entry in list)
                    {
                        currentTreeNode.SubDirectories.Add(Path.GetFileName(entry.Directory.FilePath), entry);
                    }
                    obsoleteCandidates.Remove(currentDir.ID);
                }
            }

            // Failsave
            if (obsoleteCandidates.Count > 0)
            {
                throw new FatalErrorException($"Interner Fehler in {nameof(CreateRootDatabaseDirectoryInfo)}: Es wurden Parents nicht gefunden: {String.Join(", ", obsoleteCandidates.Keys)}");
            }
            if (storageLocationRoot == null)
            {
                throw new FatalErrorException($"Interner Fehler in {nameof(CreateRootDatabaseDirectoryInfo)}: Kein Root-Knoten gefunden");
            }

            // Dateien ergänzen
            foreach (StorageLocationFile currentFile in fileSet.Include(c => c.FileType).Where(c => c.StorageLocationID == storageLocationId))
            {
                string currentFileName = Path.GetFileName(currentFile.FilePath);
                postProcessedDirectories[currentFile.DirectoryID].Files.Add(currentFileName, currentFile);
            }

            // Fertig
            return storageLocationRoot;
        }

        /// <summary>
        /// Sagt aus, ob eine Datei ausgewertet werden soll.
        /// </summary>
        /// <param name="file">Die zu testende Datei</param>
        /// <param name="documentStartTime">Zugriffszeitpunkt ab dem eine Datei verarbeitet werden soll (oder NULL = Ignorieren)</param>
        /// <param name="allowedExtensions">Die einzige Dateiendungen, die erlaved sind (oder NULL = Ignorieren)</param>
        /// <returns>TRUE, wenn sie ausgewertet werden soll</returns>
        public static bool ShallFileBeEvaluated(StorageLocationFile file, DateTime? documentStartTime = null, IReadOnlySet<string>? allowedExtensions = null)
        {
            if (file == null)
            {
                throw new ArgumentNullException(nameof(file));
            }

            if (file.FileType == null)
            {
                throw new ArgumentException("FileType muss definiert sein", nameof(file));
            }

            // Testen auf Datum
            if (documentStartTime != null && file.FileDateAccess < documentStartTime.Value)
            {
                return false;
            }

            // Testen auf Extension
            if (allowedExtensions != null && !allowedExtensions.Contains(file.FileType.Extension))
            {
                return false;
            }

            // Fertig
            return true;
        }
        /// <summary>
        /// Post-order recursion: each subdirectory is finished first, so its "All" counters are
        /// final before they are summed here. The method sets ShallBeEvaluated on every file and
        /// all counters on every directory in the subtree, and it adds to NumFilesEval, which
        /// therefore must be zeroed first, as UpdateFileDataAndDirectoryCounts does.
        /// </summary>
        private static void UpdateFileDataAndDirectoryCountsInternal(DatabaseDirectoryInfo directoryInfo, DateTime? documentStartTime, IEnumerable<StorageLocation_FileType> storageLocationFileTypes, IReadOnlySet<string> allowedExtensions)
        {
            int subAllNumDocuments = 0;
            int subAllNumFiles = 0;
            int subAllNumFilesEval = 0;
            int subAllNumFilesEvalIncluded = 0;
            int subAllNumUnassignedFiles = 0;
            int subAllNumEvalUnassignedFiles = 0;
            int subAllNumEvalUnassignedIncludedFiles = 0;

            // Unterverzeichnise verarbeiten
            foreach (DatabaseDirectoryInfo directory in directoryInfo.SubDirectories.Values)
            {
                UpdateFileDataAndDirectoryCountsInternal(directory, documentStartTime, storageLocationFileTypes, allowedExtensions);

                // Unterverzeichnisse dieses Verzeichnisses kumulieren
                subAllNumDocuments += directory.Directory.CountAllDocuments;
                subAllNumFiles += directory.Directory.CountAllFiles;
                subAllNumFilesEval += directory.Directory.CountEvalAllFiles;
                subAllNumFilesEvalIncluded += directory.Directory.CountEvalIncludedAllFiles;
                subAllNumUnassignedFiles += directory.Directory.CountUnassignedAllFiles;
                subAllNumEvalUnassignedFiles += directory.Directory.CountEvalUnassignedAllFiles;
                subAllNumEvalUnassignedIncludedFiles += directory.Directory.CountEvalUnassignedIncludedAllFiles;
            }

            // Dateien in diesem Verzeichnis bearbeiten
            foreach (StorageLocationFile file in directoryInfo.Files.Values)
            {
                // The flag is stored on the entity; UpdateCountersForFileExclusion and
                // UpdateCountersForFileInclusion later read it to decide whether a file touches
                // the Eval counters.
                file.ShallBeEvaluated = ShallFileBeEvaluated(file, documentStartTime, allowedExtensions);
            }

            // Anzahlen in diesem Verzeichnis bilden
            directoryInfo.Directory.CountDocuments = directoryInfo.Files.Values.Where(c => c.DocumentID != null).Count();
            directoryInfo.Directory.CountFiles = directoryInfo.Files.Count;
            directoryInfo.Directory.CountEvalFiles = directoryInfo.Files.Values.Where(c => ShallFileBeEvaluated(c, documentStartTime, allowedExtensions)).Count();
            directoryInfo.Directory.CountEvalIncludedFiles = directoryInfo.Files.Values.Where(c => ShallFileBeEvaluated(c, documentStartTime, allowedExtensions) && c.Exclusion == ExclusionType.NotExcluded).Count();
            directoryInfo.Directory.CountUnassignedFiles = directoryInfo.Files.Values.Where(c => c.DocumentID == null).Count();
            directoryInfo.Directory.CountEvalUnassignedFiles = directoryInfo.Files.Values.Where(c => c.DocumentID == null && ShallFileBeEvaluated(c, documentStartTime, allowedExtensions)).Count();
            directoryInfo.Directory.CountEvalUnassignedIncludedFiles = directoryInfo.Files.Values.Where(c => c.DocumentID == null && ShallFileBeEvaluated(c, documentStartTime, allowedExtensions) && c.Exclusion == ExclusionType.NotExcluded).Count();

            // Anzahlen "all" bilden
            directoryInfo.Directory.CountAllDocuments = directoryInfo.Directory.CountDocuments + subAllNumDocuments;
            directoryInfo.Directory.CountAllFiles = directoryInfo.Directory.CountFiles + subAllNumFiles;
            directoryInfo.Directory.CountEvalAllFiles = directoryInfo.Directory.CountEvalFiles + subAllNumFilesEval;
            directoryInfo.Directory.CountEvalIncludedAllFiles = directoryInfo.Directory.CountEvalIncludedFiles + subAllNumFilesEvalIncluded;
            directoryInfo.Directory.CountUnassignedAllFiles = directoryInfo.Directory.CountUnassignedFiles + subAllNumUnassignedFiles;
            directoryInfo.Directory.CountEvalUnassignedAllFiles = directoryInfo.Directory.CountEvalUnassignedFiles + subAllNumEvalUnassignedFiles;
            directoryInfo.Directory.CountEvalUnassignedIncludedAllFiles = directoryInfo.Directory.CountEvalUnassignedIncludedFiles + subAllNumEvalUnassignedIncludedFiles;

            // Verzeichnisanzahl in Verzeichnis
            directoryInfo.Directory.CountDirectories = directoryInfo.SubDirectories.Count;
            directoryInfo.Directory.CountEvalDirectories = directoryInfo.SubDirectories.Values.Where(c => c.Directory.CountEvalAllFiles > 0).Count();
            directoryInfo.Directory.CountEvalUnassignedDirectories = directoryInfo.SubDirectories.Values.Where(c => c.Directory.CountEvalUnassignedAllFiles > 0).Count();

            // Dateitypen hochzählen
            Dictionary<string, int> extensionDict = directoryInfo.Files.Values.Where(
                    c => ShallFileBeEvaluated(c, documentStartTime)
                ).GroupBy(
                    c => c.FileType!.Extension
                ).ToDictionary(
                    c => c.Key,
                    v => v.Count()
                );
            foreach (StorageLocation_FileType entry in storageLocationFileTypes)
            {
                if (extensionDict.TryGetValue(entry.FileType!.Extension, out int newValue))
                {
                    entry.NumFilesEval += newValue;
                }
            }
        }

        /// <summary>
        /// Aktualisiert alle Daten (inkl. aller Anzahlen) zu den Daten der Datenbank
        /// </summary>
        internal static void UpdateFileDataAndDirectoryCounts(DatabaseDirectoryInfo directoryInfo, DateTime? documentStartTime, IEnumerable<StorageLocation_FileType> storageLocationFileTypes)
        {
            // storageLocationFileTypes is enumerated here, in the reset loop and once per
            // directory, and its entries are mutated. The caller must therefore pass a collection
            // that yields the same objects on every enumeration.
            HashSet<string> allowedExtensions = storageLocationFileTypes.Where(c => c.ShallBeEvaluated).Select(c => c.FileType!.Extension).ToHashSet();

            // Alle Zähler zurücksetzen
            foreach (StorageLocation_FileType entry in storageLocationFileTypes)
            {
                // The recursive pass only adds to NumFilesEval, so leaving this reset out would
                // stack counts from earlier runs.
                entry.NumFilesEval = 0;
            }

            // Aktualisieren
            UpdateFileDataAndDirectoryCountsInternal(directoryInfo, documentStartTime, storageLocationFileTypes, allowedExtensions);
        }

        // Kapselt alle Unterverzeichnisse und Dateien (die nicht exkludiert sind) in Listen. Die Root-Directory wird NICHT berücksichtigt!
        private static void AddSubDirectoriesAndFilesNotExcludedInstance(DbSet<StorageLocationDirectory> dbDirs, DbSet<StorageLocationFile> dbFiles, StorageLocationDirectory dir,
            List<StorageLocationDirectory> dirs, List<StorageLocationFile> files)
        {
            // Files ergänzen
            List<StorageLocationFile> newFiles = dbFiles.Where(c => c.Directory.ParentID == dir.ID && c.Directory.Exclusion != ExclusionType.Excluded && c.Exclusion != ExclusionType.Excluded).ToList();
            List<StorageLocationDirectory> newDirectories = dbDirs.Where(c => c.ParentID == dir.ID && c.Exclusion != ExclusionType.Excluded).ToList();
            files.AddRange(newFiles);
            dirs.AddRange(newDirectories);

            // Und rekursiv weiter...
            foreach (StorageLocationDirectory newDir in newDirectories)
            {
                AddSubDirectoriesAndFilesNotExcludedInstance(dbDirs, dbFiles, newDir, dirs, files);
            }
        }

        /// <summary>
        /// Gibt alle Unterverzeichnisse und Dateien (die nicht exkludiert sind) zurück. Die Root-Directory wird NICHT berücksichtigt!
        /// </summary>
        internal static void GetSubDirectoriesAndFilesNotExcludedInstance(DbSet<StorageLocationDirectory> dbDirs, DbSet<StorageLocationFile> dbFiles, StorageLocationDirectory dir, out List<StorageLocationDirectory> dirs, out List<StorageLocationFile> files)
        {
            // Resultate instanzieren
            dirs = [];
            // The helper only gathers files one level below each visited directory, so dir's own
            // files are queried here. Together they cover every non-Excluded file of the visited
            // directories, while dir itself is never added to dirs.
            files = dbFiles.Where(c => c.DirectoryID == dir.ID && c.Exclusion != ExclusionType.Excluded).ToList();

            // Ansonsten alle Dateien und Unterverzeichnisse der angegebenen Directory in die Liste kopieren
            AddSubDirectoriesAndFilesNotExcludedInstance(dbDirs, dbFiles, dir, dirs, files);
        }

        /// <summary>
        /// Gibt alle Vorgänger-Directories zurück. Das erste Element ist immer der Parent von "dir", das letzte immer die "Root-Directory"
        /// </summary>
        internal static void GetSuperDirectories(DbSet<StorageLocationDirectory> dbDirs, StorageLocationDirectory dir, out List<StorageLocationDirectory> superDirs)
        {
            // Resultate instanzieren
            superDirs = [];

            // Zu den Supers aufsteigen
            long? dirId = dir.ParentID;
            while (dirId != null)
            {
                StorageLocationDirectory super = dbDirs.Where(c => c.ID == dirId.Value).FirstOrDefault();
                superDirs.Add(super);
                dirId = super.ParentID;
            }
        }

        /// <summary>
        /// Ergänzt alle Unterverzeichnisse (rekursiv) an "subDirs".
        /// </summary>
        private static void AppendSubDirectoris(DbSet<StorageLocationDirectory> dbDirs, StorageLocationDirectory dir, List<StorageLocationDirectory> subDirs)
        {
            // No exclusion filter is applied. All direct children are appended before any
            // recursion, so for root children A and B, with A1 under A, the order is A, B, A1.
            List<StorageLocationDirectory> newDirs = dbDirs.Where(c => c.ParentID == dir.ID).ToList();
            subDirs.AddRange(newDirs);
            foreach (StorageLocationDirectory newDir in newDirs)
            {
                AppendSubDirectoris(dbDirs, newDir, subDirs);
            }
        }

        /// <summary>
        /// Gibt alle Unterverzeichnisse der übergebenen Directory rekursiv an "subDirs" zurück.
        /// </summary>
        internal static void GetSubDirectories(DbSet<StorageLocationDirectory> dbDirs, StorageLocationDirectory dir, out List<StorageLocationDirectory> subDirs)
        {
            // Resultate instanzieren
            subDirs = [];

            // Alle Unterverzeichnisse der angegebenen Directory in die Liste kopieren
            AppendSubDirectoris(dbDirs, dir, subDirs);
        }

        /// <summary>
        /// Aktualisiert die Zähler des Vorfahrenbaum (inklusive "dir")
        /// </summary>
        /// <param name="dirDict">Sämtliche Verzeichnisse im Index aufbewahrt</param>
        /// <param name="dir">Start-Directory</param>
        /// <param name="file">Datei die verarbeitet werden soll</param>
        internal static void UpdateCountersForFileExclusion(IReadOnlyDictionary<long, StorageLocationDirectory> dirDict, StorageLocationDirectory dir, StorageLocationFile file)
        {
            // Used when a file goes from included to excluded. Files with ShallBeEvaluated false
            // are in no Eval counter, so nothing changes for them. For a file without a document
            // in D under root R: D's local EvalIncluded and EvalUnassignedIncluded drop by 1, and
            // both "All" variants drop by 1 in D and R. Every ancestor must be in dirDict, or the
            // indexer throws.
            if (file.ShallBeEvaluated)
            {
                dir.CountEvalIncludedFiles--;
                if (file.DocumentID == null)
                {
                    dir.CountEvalUnassignedIncludedFiles--;
                }

                // Zu den Supers aufsteigen
                while (true)
                {
                    dir.CountEvalIncludedAllFiles--;
                    if (file.DocumentID == null)
                    {
                        dir.CountEvalUnassignedIncludedAllFiles--;
                    }
                    if (dir.ParentID == null)
                    {
                        break;
                    }
                    dir = dirDict[dir.ParentID.Value];
                }
            }
        }

        /// <summary>
        /// Aktualisiert die Zähler des Vorfahrenbaum (inklusive "dir")
        /// </summary>
        /// <param name="dirDict">Sämtliche Verzeichnisse im Index aufbewahrt</param>
        /// <param name="dir">Start-Directory</param>
        /// <param name="file">Datei die verarbeitet werden soll</param>
        internal static void UpdateCountersForFileInclusion(IReadOnlyDictionary<long, StorageLocationDirectory> dirDict, StorageLocationDirectory dir, StorageLocationFile file)
        {
            // This mirrors UpdateCountersForFileExclusion step for step, so an inclusion after an
            // exclusion of the same file restores every counter.
            if (file.ShallBeEvaluated)
            {
                dir.CountEvalIncludedFiles++;
                if (file.DocumentID == null)
                {
                    dir.CountEvalUnassignedIncludedFiles++;
                }

                // Zu den Supers aufsteigen
                while (true)
                {
                    dir.CountEvalIncludedAllFiles++;
                    if (file.DocumentID == null)
                    {
                        dir.CountEvalUnassignedIncludedAllFiles++;
                    }
                    if (dir.ParentID == null)
                    {
                        break;
                    }
                    dir = dirDict[dir.ParentID.Value];
                }
            }
        }

        /// <summary>
        /// Aktualisiert die Zähler des Vorfahrenbaum (inklusive "currentDirectory"
        /// </summary>
        /// <param name="storageLocation">Allgemeine Statistiken zum Speicherort</param>
        /// <param name="directoryDict">Sämtliche Verzeichnisse im Index aufbewahrt</param>
        /// <param name="currentDirectory">Start-Directory</param>
        /// <param name="countDocs">Anzahl Dateien, die berücksichigt werden sollen</param>
        /// <param name="countDocsEval">Anzahl Eval-Dateien, die berücksichigt werden sollen</param>
        /// <param name="countDocsEvalIncluded">Anzahl Included-Eval-Dateien, die berücksichigt werden sollen</param>
        internal static void UpdateCountersForDirectory(StorageLocation storageLocation, IReadOnlyDictionary<long, StorageLocationDirectory> directoryDict, StorageLocationDirectory currentDirectory, int countDocs, int countDocsEval, int countDocsEvalIncluded)
        {
            // Zähler hochzählen
            storageLocation.NumOrphanDocuments -= countDocs;

            var dir = currentDirectory;
            dir.CountDocuments += countDocs;
            dir.CountUnassignedFiles -= countDocs;
            dir.CountEvalUnassignedFiles -= countDocsEval;
            dir.CountEvalUnassignedIncludedFiles -= countDocsEvalIncluded;

            // Zu den Supers aufsteigen
            bool isFirst = false;
            while (true)
            {
                if (isFirst)
                {
                    dir.CountEvalUnassignedDirectories--;
                }

                dir.CountAllDocuments += countDocs;
                dir.CountUnassignedAllFiles -= countDocs;
                dir.CountEvalUnassignedAllFiles -= countDocsEval;
                dir.CountEvalUnassignedIncludedAllFiles -= countDocsEvalIncluded;

                isFirst = countDocsEval > 0 && dir.CountEvalUnassignedAllFiles == 0;

                if (dir.ParentID == null)
                {
                    break;
                }
                if (!directoryDict.TryGetValue(dir.ParentID.Value, out dir))
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Gibt den regulären Namen eines Verzeichnisses oder einer Datei zurück.
        /// </summary>
        private static string GetRegularFileSystemName(DirectoryInfo? parent, string name)
        {
            // With a parent, the name is used as a search pattern in that directory, and the first
            // match's Name gives the spelling stored on disk, e.g. "report.PDF" can come back as
            // "Report.pdf". Without a parent (the root), names containing ':' are upper-cased and
            // all others lower-cased.
            if (parent != null)
            {
                return parent.GetFileSystemInfos(name, SearchOption.TopDirectoryOnly)[0].Name;
            }
            if (name.Contains(':', StringComparison.Ordinal))
            {
                return name.ToUpperInvariant();
            }
            else
            {
                return name.ToLowerInvariant();
            }
        }

        /// <summary>
        /// Gibt den regulären Namen eines Verzeichnisses oder einer Datei zurück.
        /// </summary>
        internal static string GetRegularFileSystemName(string path)
        {
            // Builds the canonical path by collecting the spelled-on-disk name of the file (if
            // any) and each ancestor up to the root, then reversing and combining. Example:
            // "c:\data\REPORT.pdf" stored as "Data\Report.pdf" collects ["Report.pdf", "Data",
            // "C:\"] and returns "C:\Data\Report.pdf".
            List<string> result = [];
            DirectoryInfo? parentDirectory;

            // Verzeichnis- oder Dateiname ermitteln
            if (File.Exists(path))
            {
                FileInfo fileInfo = new(path);
                parentDirectory = fileInfo.Directory;
                string name = GetRegularFileSystemName(parentDirectory, fileInfo.Name);
                result.Add(name);
            }
            else if (Directory.Exists(path))
            {
                // For a directory, the walk starts at the directory itself, so its own name is the
                // first segment collected.
                parentDirectory = new DirectoryInfo(path);
            }
            else
            {
                throw new UserMessageException(new DirectoryOrFileDoesNotExist(path));
            }

            // Aufsteigen
            while (parentDirectory != null)
            {
                string name = GetRegularFileSystemName(parentDirectory.Parent, parentDirectory.Name);
                result.Add(name);
                parentDirectory = parentDirectory.Parent;
            }

            // Fertig
            result.Reverse();
            return Path.Combine(result.ToArray());
        }

        /// <summary>
        /// Testet, ob "path" gleich "basePath" ist oder darunter liegt.
        /// </summary>
        private static bool IsSameOrSubPath(string path, string basePath)
        {
            // The comparison is ordinal and case-sensitive, so both paths are expected in
            // canonical form. The appended separator keeps "C:\Data2" from counting as being under
            // "C:\Data".
            if (path.Equals(basePath, StringComparison.Ordinal))
            {
                return true;
            }
            string prefix = Path.EndsInDirectorySeparator(basePath) ? basePath : basePath + Path.DirectorySeparatorChar;
            return path.StartsWith(prefix, StringComparison.Ordinal);
        }

        /// <summary>
        /// Testet, ob ein Verzeichnis als Speicherort hinzugefügt werden kann
        /// </summary>
        internal static void EnforceValidStorageLocationDefinition(DbSet<StorageLocation> storageLocations, long tenantId, long? existingStorageLocationId, string newDefinition, out string regularDirectoryName)
        {
            // Prüfen auf Existenz
            if (!Directory.Exists(newDefinition))
            {
                throw new UserMessageException(new DirectoryDoesNotExist(newDefinition));
            }

            // Allgemeines Directory ermitteln
            string regulartName = GetRegularFileSystemName(newDefinition);

            // Alle vorhandenen Storage-Locations
            List<string> existings = [.. storageLocations.Where(c => c.TenantID == tenantId && c.ID != existingStorageLocationId).Select(c => c.Definition)];

            // Gibt es Directories die "in" der Neuen liegen?
            string? existingDir = existings.Where(c => IsSameOrSubPath(c, regulartName)).FirstOrDefault();
            if (existingDir != null)
            {
                throw new UserMessageException(new StorageLocationOverlap(existingDir));
            }

            // Gibt es Directories die "in" der Neuen enthalten sind?
            existingDir = existings.Where(c => IsSameOrSubPath(regulartName, c)).FirstOrDefault();
            if (existingDir != null)
            {
                throw new UserMessageException(new StorageLocationOverlap(existingDir));
            }

            // Dann ist es gut
            regularDirectoryName = regulartName;
        }
    }
}
