/*
 * Wraps a read-only list of drive entries, keeping the list reference as passed.
 */
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    public class FileSystemDriveList : IFileSystemDriveList
    {
        public FileSystemDriveList(IReadOnlyList<IFileSystemDriveInfo> items)
        {
            Items = items;
        }

        public IReadOnlyList<IFileSystemDriveInfo> Items { get; }
    }
}
