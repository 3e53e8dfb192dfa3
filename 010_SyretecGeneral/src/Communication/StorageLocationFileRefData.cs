/*
 * Immutable reference to a storage location file by ID. The constructor's fileID argument becomes
 * StorageLocationFileID.
 */
using Syretec.General.DatabaseOps.Attributes;

namespace Syretec.General.Communication
{
    public class StorageLocationFileRefData : IStorageLocationFileRefData
    {
        public StorageLocationFileRefData(long fileID)
        {
            this.StorageLocationFileID = fileID;
        }
        #region IStorageLocationFileRefData Members

        public long StorageLocationFileID { get; }

        #endregion IStorageLocationFileRefData Members
    }
}
