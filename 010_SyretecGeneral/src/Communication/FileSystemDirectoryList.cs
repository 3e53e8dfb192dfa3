/*
 * Immutable listing of subdirectory entries together with the directory entry they belong to; the
 * items list is stored by reference and not copied.
 */
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    public class FileSystemDirectoryList : IFileSystemDirectoryList
    {
        public FileSystemDirectoryList(
            IFileSystemDirectoryInfo parent,
            IReadOnlyList<IFileSystemDirectoryInfo> items)
        {
            Parent = parent;
            Items = items;
        }

        public IFileSystemDirectoryInfo Parent { get; }

        public IReadOnlyList<IFileSystemDirectoryInfo> Items { get; }
    }
}
