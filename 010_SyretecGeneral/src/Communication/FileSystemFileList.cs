/*
 * Immutable listing of file entries along with the directory entry they belong to; the items list
 * is kept by reference.
 */
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    public class FileSystemFileList : IFileSystemFileList
    {
        public FileSystemFileList(
            IFileSystemDirectoryInfo parent,
            IReadOnlyList<IFileSystemFileInfo> items)
        {
            Parent = parent;
            Items = items;
        }

        public IFileSystemDirectoryInfo Parent { get; }

        public IReadOnlyList<IFileSystemFileInfo> Items { get; }
    }
}
