/*
 * Immutable reference to one storage location. The constructor's id argument becomes
 * StorageLocationID.
 */
using Syretec.General.DatabaseOps.Attributes;

namespace Syretec.General.Communication
{
    public class StorageLocationRefData : IStorageLocationRefData
    {
        public StorageLocationRefData(long id)
        {
            this.StorageLocationID = id;
        }

        public long StorageLocationID { get; }
    }
}
