/*
 * Immutable snapshot of one file's name, full name, creation, modification and access times, and
 * size in bytes.
 */
using System;

namespace Syretec.General.Communication
{
    public class FileSystemFileInfo : IFileSystemFileInfo
    {
        public FileSystemFileInfo(
            string name,
            string fullName,
            DateTime dateCreate,
            DateTime dateModify,
            DateTime dateAccess,
            long sizeBytes)
        {
            Name = name;
            FullName = fullName;
            DateCreate = dateCreate;
            DateModify = dateModify;
            DateAccess = dateAccess;
            SizeBytes = sizeBytes;
        }

        public string Name { get; }

        public string FullName { get; }

        public DateTime DateCreate { get; }

        public DateTime DateModify { get; }

        public DateTime DateAccess { get; }

        /// <summary>
        /// A long, so sizes beyond 2 GB fit; the value is not checked for being negative.
        /// </summary>
        public long SizeBytes { get; }
    }
}
