/*
 * Wraps a read-only list of storage-location directory infos as one response object, keeping the
 * list reference as passed rather than copying it.
 */
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    public class DirectoryExistenceResponseData : IDirectoryExistenceResponseData
    {
        public DirectoryExistenceResponseData(IReadOnlyList<IStorageLocationDirectoryInfo> directoryInfos)
        {
            DirectoryInfos = directoryInfos;
        }

        public IReadOnlyList<IStorageLocationDirectoryInfo> DirectoryInfos { get; }
    }
}
