/*
 * Read-only match result that compares names in the file system with names in a storage location,
 * kept apart for directories and files.
 */
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="StorageLocationFileSystemMatchResultData"/>.
    /// </summary>
    public interface IStorageLocationFileSystemMatchResultData
    {
        /// <summary>
        /// Each entry has a name and two flags showing whether that name was seen on each side.
        /// </summary>
        IReadOnlyList<IStorageLocationFileSystemMatchData> DirectoryMatches { get; }

        IReadOnlyList<IStorageLocationFileSystemMatchData> FileMatches { get; }
    }
}
