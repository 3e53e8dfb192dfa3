using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="FileSystemDriveList"/>.
    /// </summary>
    public interface IFileSystemDriveList
    {
        IReadOnlyList<IFileSystemDriveInfo> Items { get; }
    }
}
