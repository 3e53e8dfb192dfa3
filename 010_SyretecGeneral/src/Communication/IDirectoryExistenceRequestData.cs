using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DirectoryExistenceRequestData"/>.
    /// </summary>
    public interface IDirectoryExistenceRequestData
    {
        /// <summary>
        /// Die Id des Speicherplatzes
        /// </summary>
        long StorageLocationID { get; }

        /// <summary>
        /// Zu prüfende Verzeichnispfade
        /// </summary>
        IReadOnlyList<IFileSystemPathInfo> DirectoryPathes { get; }
    }
}
