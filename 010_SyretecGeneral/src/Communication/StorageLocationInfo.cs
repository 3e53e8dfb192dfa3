/*
 * Immutable pair of counts for a storage location: documents and configured directories. Both are
 * stored as given, with no range check, so negative values pass through.
 */
using Syretec.General.DatabaseOps.Attributes;
using Syretec.General.Interfaces;

namespace Syretec.General.Communication
{
    public class StorageLocationInfo : IStorageLocationInfo
    {
        public StorageLocationInfo(int documentCount, int configuredDirectoryCount)
        {
            this.DocumentCount = documentCount;
            this.ConfiguredDirectoryCount = configuredDirectoryCount;
        }

        #region IStorageLocationInfo Members

        public int DocumentCount { get; }

        public int ConfiguredDirectoryCount { get; }

        #endregion IStorageLocationInfo Members
    }
}
