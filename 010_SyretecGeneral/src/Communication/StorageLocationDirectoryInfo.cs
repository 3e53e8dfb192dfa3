/*
 * Immutable pair of a file path and an optional storage location directory ID, both stored exactly
 * as passed to the constructor.
 */
using JetBrains.Annotations;
using Syretec.General.Interfaces;
using Syretec.General.Interfaces.Attributes;

namespace Syretec.General.Communication
{
    public class StorageLocationDirectoryInfo : IStorageLocationDirectoryInfo
    {
        public StorageLocationDirectoryInfo(string filePath, long? storageLocationDirectoryID)
        {
            this.FilePath = filePath;
            this.StorageLocationDirectoryID = storageLocationDirectoryID;
        }

        #region IStorageLocationDirectoryInfo Members

        public string FilePath { get; }

        /// <summary>
        /// Both annotations mark this ID as possibly null, so readers must handle a missing
        /// directory.
        /// </summary>
        [CanBeNull]
        [PotentiallyNull]
        public long? StorageLocationDirectoryID { get; }

        #endregion IStorageLocationDirectoryInfo Members
    }
}
