/*
 * Read-only wrapper holding a list of directory update entries for one bulk call.
 */
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="StorageLocationDirectoryUpdateManyData"/>.
    /// </summary>
    public interface IStorageLocationDirectoryUpdateManyData
    {
        /// <summary>
        /// The list is read-only, and nothing here requires it to be non-empty.
        /// </summary>
        IReadOnlyList<IStorageLocationDirectoryUpdateEntryData> Directories { get; }
    }
}
