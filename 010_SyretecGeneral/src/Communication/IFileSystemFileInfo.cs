/*
 * Read-only details of one file: short name and full name, create, modify and access times, and
 * its size.
 */
using System;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="FileSystemFileInfo"/>.
    /// </summary>
    public interface IFileSystemFileInfo
    {
        string Name { get; }

        string FullName { get; }

        DateTime DateCreate { get; }

        DateTime DateModify { get; }

        DateTime DateAccess { get; }

        /// <summary>
        /// The size is a byte count held as a long, so files larger than the int range still fit.
        /// </summary>
        long SizeBytes { get; }
    }
}
