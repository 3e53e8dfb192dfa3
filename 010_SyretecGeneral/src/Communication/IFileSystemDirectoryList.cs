/*
 * One directory listing: a Parent entry and a list of directory entries, each with a short name
 * and a full name.
 */
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="FileSystemDirectoryList"/>.
    /// </summary>
    public interface IFileSystemDirectoryList
    {
        /// <summary>
        /// Uses the same type as the items, so it also has Name and FullName.
        /// </summary>
        IFileSystemDirectoryInfo Parent { get; }

        IReadOnlyList<IFileSystemDirectoryInfo> Items { get; }
    }
}
