using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DirectoryExistenceResponseData"/>.
    /// </summary>
    public interface IDirectoryExistenceResponseData
    {
        IReadOnlyList<IStorageLocationDirectoryInfo> DirectoryInfos { get; }
    }
}
