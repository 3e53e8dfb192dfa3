/*
 * Reports, for one named file or directory, which of the file system and the storage location
 * contain it.
 */
using Syretec.General.Communication;
using Syretec.General.Trace;
using Syretec.General.Serializing;

namespace Syretec.Client.ViewModels;

#region Public Enumerations


/// <summary>
/// Match means both sides have the entry. The other two values name the side it is missing from.
/// </summary>
public enum StorageLocationFileSystemMatchResult
{
   Match,
   NotInFileSystem,
   NotInStorageLocation
}

#endregion

public interface IStorageLocationFileSystemMatchViewModel
{
   #region Properties

   bool IsDirectory { get; }

   string Name { get; }

   StorageLocationFileSystemMatchResult Match { get; }

   #endregion
}
