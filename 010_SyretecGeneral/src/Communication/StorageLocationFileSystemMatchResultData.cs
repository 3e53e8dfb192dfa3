/*
 * Immutable result that holds two separate lists of match entries of the same type, one for
 * directories and one for files. Each list is stored by reference as passed, so the caller decides
 * whether either may be empty or null.
 */
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    public class StorageLocationFileSystemMatchResultData : IStorageLocationFileSystemMatchResultData
    {
        public StorageLocationFileSystemMatchResultData(
            IReadOnlyList<IStorageLocationFileSystemMatchData> directoryMatches,
            IReadOnlyList<IStorageLocationFileSystemMatchData> fileMatches)
        {
            this.DirectoryMatches = directoryMatches;
            this.FileMatches = fileMatches;
        }

        #region IStorageLocationFileSystemMatchResultData Members

        public IReadOnlyList<IStorageLocationFileSystemMatchData> DirectoryMatches { get; }

        public IReadOnlyList<IStorageLocationFileSystemMatchData> FileMatches { get; }

        #endregion IStorageLocationFileSystemMatchResultData Members
    }
}
