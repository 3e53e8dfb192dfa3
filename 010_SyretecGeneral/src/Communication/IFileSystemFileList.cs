/*
 * One file listing: a directory entry for Parent and a list of file entries.
 */
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="FileSystemFileList"/>.
    /// </summary>
    public interface IFileSystemFileList
    {
        /// <summary>
        /// A directory entry, while Items hold file entries with their dates and sizes.
        /// </summary>
        IFileSystemDirectoryInfo Parent { get; }

        IReadOnlyList<IFileSystemFileInfo> Items { get; }
    }
}
