/*
 * Compares the entries the database records directly under a storage location's root directory
 * with the entries actually present in a requested file-system directory, and reports each
 * directory and file name with two flags. ExecuteDb loads the location with its root directory and
 * checks the tenant, then confirms the requested path exists. It builds separate name-keyed
 * dictionaries from the database directories and files, and the file-system scans then update or
 * extend them. An entry known only to the database ends with flags (false, true), one found only
 * on disk with (true, false), and one found in both with (true, true).
 */
using Syretec.Database.Entities;
using Syretec.Database.UserMessagesDb;
using Syretec.Database.Functions;
using PathHandling = Syretec.Database.Model.Path;
using Syretec.Server.Commands;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.General.Exceptions;
using Syretec.General.Communication;
using Syretec.General.UserMessagesEntity;
using System.Collections.Generic;
using System.IO;
using System.Linq;


namespace Syretec.Database.Commands.StorageLocationCmd
{
  internal class GetFileSytemMatchesCmd<TDbContainer>
    : DatabaseCommandBase<TDbContainer
                        , IStorageLocationNewDirectoryData
                        , IStorageLocationFileSystemMatchResultData>
    where TDbContainer : class, IDocMgmtDbContainerDefault
  {
    /// <summary>
    /// The request is rejected unless StorageLocationID is a valid ID and NewDirectoryPath is not
    /// empty.
    /// </summary>
    public GetFileSytemMatchesCmd(IUACConfig uacConfig
                                , IStorageLocationNewDirectoryData requestDAta
                                , IDatabaseAction<TDbContainer> database)
      : base(uacConfig
           , "10210"
           , new ParameterValidatorBase<IStorageLocationNewDirectoryData>((p) => EntityManagement.CheckValidID<Property_ID>(p.StorageLocationID)
                                                                        , (p) => EntityManagement.CheckNotEmpty<Property_FilePath>(p.NewDirectoryPath))
           , requestDAta
           , database)
    {
      // empty on purpose
    }

    /// <summary>
    /// Only directory records whose ParentID is the root directory's ID are included, so deeper
    /// levels are not compared. Keys are the last path segment, and Add throws if two such records
    /// share a name.
    /// </summary>
    private Dictionary<string, StorageLocationFileSystemMatchData> CreateStorLocDirDict(StorageLocationDirectory rootDir)
    {
      Dictionary<string, StorageLocationFileSystemMatchData> retVal = new Dictionary<string, StorageLocationFileSystemMatchData>();
      var storageLocationDirectories = Database.StorageLocationDirectories.Where(c => c.ParentID == rootDir.ID).ToList();
      foreach (var storageLocationDir in storageLocationDirectories)
      {
        var matchData = new StorageLocationFileSystemMatchData(Path.GetFileName(storageLocationDir.FilePath), false, true);
        retVal.Add(matchData.Name, matchData);
      }
      return retVal;
    }
    /// <summary>
    /// Same shape as the directory dictionary but over file records whose DirectoryID is the root
    /// directory. Two files with the same name would make Add throw.
    /// </summary>
    private Dictionary<string, StorageLocationFileSystemMatchData> CreateStorLocFileDict(StorageLocationDirectory rootDir)
    {
      Dictionary<string, StorageLocationFileSystemMatchData> retVal = new Dictionary<string, StorageLocationFileSystemMatchData>();
      var storageLocationDirectories = Database.StorageLocationFiles.Where(c => c.DirectoryID == rootDir.ID).ToList();
      foreach (var storageLocationFile in storageLocationDirectories)
      {
        var matchData = new StorageLocationFileSystemMatchData(Path.GetFileName(storageLocationFile.FilePath), false, true);
        retVal.Add(matchData.Name, matchData);
      }
      return retVal;
    }
    /// <summary>
    /// Matching uses the dictionary's default case-sensitive comparer, so a disk folder "Docs" and
    /// a database entry "docs" end up as two separate entries, (true, false) and (false, true).
    /// </summary>
    private static void AddUpdateDirsFromFileSystem(Dictionary<string, StorageLocationFileSystemMatchData> matchDirDict, string directoryPath)
    {
      var directories = Directory.GetDirectories(directoryPath);
      foreach (var dir in directories)
      {
        string dirName = Path.GetFileName(dir);
        if (matchDirDict.ContainsKey(dirName))
        {
          matchDirDict[dirName] = new StorageLocationFileSystemMatchData(dirName, true, true);
        }
        else
        {
          matchDirDict.Add(dirName, new StorageLocationFileSystemMatchData(dirName, true, false));
        }
      }
    }
    /// <summary>
    /// Mirrors the directory scan for the files directly inside directoryPath, with the same
    /// case-sensitive name matching.
    /// </summary>
    private static void AddUpdateFilesFromFileSystem(Dictionary<string, StorageLocationFileSystemMatchData> matchFileDict, string directoryPath)
    {
      var files = Directory.GetFiles(directoryPath);
      foreach (var file in files)
      {
        string fileName = Path.GetFileName(file);
        if (matchFileDict.ContainsKey(fileName))
        {
          matchFileDict[fileName] = new StorageLocationFileSystemMatchData(fileName, true, true);
        }
        else
        {
          matchFileDict.Add(fileName, new StorageLocationFileSystemMatchData(fileName, true, false));
        }
      }
    }

    protected override IStorageLocationFileSystemMatchResultData ExecuteDb()
    {
      // The RootDirectory navigation is requested explicitly because both dictionary builders read
      // storLoc.RootDirectory.ID.
      var storLoc = EntityManagement.GetEntityByID<StorageLocation, Entity_StorageLocation>(Evt
                                                                                         , Database.StorageLocations
                                                                                         , ParameterValue.StorageLocationID
                                                                                         , new PathHandling.EntityPathes<PathHandling.PathEntities.StorageLocationPath>(p => p.RootDirectory));

      // enforce tenant
      EnforceTenantAllowed(storLoc.TenantID);

      // get valid new directory
      var rightDirectory = FileSystemManagement.GetRegularFileSystemName(ParameterValue.NewDirectoryPath);
      // The path returned by GetRegularFileSystemName is what gets both checked and scanned, not
      // the raw request value.
      if (!Directory.Exists(rightDirectory))
      {
        throw new UserMessageException(new DirectoryDoesNotExist(rightDirectory));
      }

      // handle directories
      var matchDirDict = CreateStorLocDirDict(storLoc.RootDirectory);
      // The database dictionary must be filled before the disk scan, because the scan can only
      // upgrade an entry to (true, true) if it is already present.
      AddUpdateDirsFromFileSystem(matchDirDict, rightDirectory);

      // handle files
      var matchFileDict = CreateStorLocFileDict(storLoc.RootDirectory);
      AddUpdateFilesFromFileSystem(matchFileDict, rightDirectory);

      // Values are returned in dictionary enumeration order, and no sorting is applied.
      return new StorageLocationFileSystemMatchResultData(matchDirDict.Values.ToList()
                                                        , matchFileDict.Values.ToList());
    }
  }
}
