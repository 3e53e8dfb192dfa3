/*
 * Answers which requested directory paths already exist as stored directories below a storage
 * location's root directory. It loads the storage location with its root directory and checks the
 * tenant. It then builds an in-memory tree from the requested paths that lie under the root and
 * walks that tree against the database level by level, filling in IDs where directories match. The
 * response lists each tree node with its path and either its stored ID or null.
 */
using Microsoft.EntityFrameworkCore;
using Syretec.Database.Commands.BaseCommand;
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Communication;
using Syretec.Server.Commands;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using System.IO;

namespace Syretec.Database.Commands.StorageLocationDirCmd
{
  internal class CheckExistenceCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IDirectoryExistenceRequestData, IDirectoryExistenceResponseData> where TDbContainer : class, IDocMgmtDbContainerDefault
  {
    /// <summary>
    /// The validator checks only StorageLocationID; the requested path list is not validated here.
    /// </summary>
    public CheckExistenceCmd(IUACConfig uacConfig, IDirectoryExistenceRequestData data, IDatabaseAction<TDbContainer> db) :
      base(uacConfig, "10210", new ParameterValidatorBase<IDirectoryExistenceRequestData>(
        p => EntityManagement.CheckValidID<Property_ID>(p.StorageLocationID)),
        data, db)
    { }

    /// <summary>
    /// Tree node whose children are keyed by a single path component; DirectoryID stays null unless
    /// a stored directory with the same full path is found.
    /// </summary>
    private class DirectoryData
    {

      public DirectoryData(string filePath, long? directoryId)
      {
        FilePath = filePath;
        Name = filePath.Split(Path.DirectorySeparatorChar).Last();
        Children = [];
        DirectoryID = directoryId;
      }

      public DirectoryData(string filePath) : this(filePath, null) { }
      public DirectoryData(StorageLocationDirectory dir) : this(dir.FilePath, dir.ID) { }
      /// <summary>
      /// With separator '/', a parent "R/a" and name "b" give the path "R/a/b".
      /// </summary>
      public DirectoryData(DirectoryData parent, string name) : this(parent.FilePath + Path.DirectorySeparatorChar + name) { }

      public string FilePath { get; }

      public long? DirectoryID { get; set; }
      public string Name { get; }
      public Dictionary<string, DirectoryData> Children { get; }
    }

    /// <summary>
    /// Only paths that start with the root path plus a separator are used, so the root itself and
    /// paths outside it are ignored. Each missing intermediate component gets its own node: "R/a/b"
    /// creates both "R/a" and "R/a/b".
    /// </summary>
    private static void CreateDirectoryTree(DirectoryData rootItem, Dictionary<string, DirectoryData> directoryDict, IEnumerable<string> pathes)
    {
      string pathSep = Path.DirectorySeparatorChar.ToString();
      string rootPrefix = rootItem.FilePath + pathSep;

      foreach (string path in pathes)
      {
        if (!string.IsNullOrEmpty(path) && path.StartsWith(rootPrefix, StringComparison.Ordinal))
        {
          // A path already in the dictionary was added during an earlier walk, so its ancestors
          // already exist.
          if (!directoryDict.ContainsKey(path))
          {
            var relPath = path.Substring(rootPrefix.Length);
            string[] pathComps = relPath.Split(Path.DirectorySeparatorChar);
            var item = rootItem;
            foreach (var comp in pathComps)
            {
              // Reusing an existing child keeps shared prefixes as a single node, and each node is
              // added to the dictionary only once.
              if(!item.Children.TryGetValue(comp, out var subItem)) {
                subItem = new DirectoryData(item, comp);
                item.Children.Add(comp, subItem);
                directoryDict.Add(subItem.FilePath, subItem);
              }
              item = subItem;
            }
          }
        }
      }
    }

    /// <summary>
    /// Issues one query per matched node and descends only into children found in the database.
    /// Unmatched children and all their descendants keep a null ID.
    /// </summary>
    private static void EvaluateDirectoryTree(DbSet<StorageLocationDirectory> dbDirectories, DirectoryData rootItem)
    {
      if(rootItem.DirectoryID == null)
        return; // instance cannot exist => there cannot be any children

      var dbChildDirs = dbDirectories
        .Where(c => c.ParentID == rootItem.DirectoryID.Value)
        .ToDictionary(k => k.FilePath, v => v.ID);


      foreach(var childItem in rootItem.Children.Values)
      {
        // Matching compares full file paths, not names.
        if(dbChildDirs.TryGetValue(childItem.FilePath, out var dbItemID))
        {
          childItem.DirectoryID = dbItemID;
          EvaluateDirectoryTree(dbDirectories, childItem); // recursive call
        }
      }
    }

    protected override IDirectoryExistenceResponseData ExecuteDb()
    {
      StorageLocation parentItem = 
        EntityManagement.GetEntityByID<StorageLocation, Entity_StorageLocation>(Evt, Database.StorageLocations, ParameterValue.StorageLocationID, new EntityPathes<StorageLocationPath>(c => c.RootDirectory));

      EnforceTenantAllowed(parentItem.TenantID);

      Dictionary<string, DirectoryData> directoryDict = [];

      // If the location is not unlocked, has no root directory, or no paths are given, the
      // response is an empty list.
      if (parentItem.State == StorageLocationState.Unlocked && parentItem.RootDirectory != null && ParameterValue.DirectoryPathes != null && ParameterValue.DirectoryPathes.Count > 0)
      {
        DirectoryData rootDir = new DirectoryData(parentItem.RootDirectory);

        directoryDict.Add(rootDir.FilePath, rootDir);

        CreateDirectoryTree(rootDir, directoryDict, ParameterValue.DirectoryPathes.Select(c => c.Path));
        EvaluateDirectoryTree(Database.StorageLocationDirectories, rootDir);
      }

      // Includes the root and intermediate directories even if they were not requested.
      return new DirectoryExistenceResponseData(directoryDict.Values.Select(c=>new StorageLocationDirectoryInfo(c.FilePath, c.DirectoryID)).ToList());
    }
  }
}
