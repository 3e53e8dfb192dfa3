/*
 * Immutable pair of a storage location ID and a document ID; both are stored without range checks.
 */
namespace Syretec.General.Communication
{
    public class OrphanFileRequestData : IOrphanFileRequestData
    {
        public OrphanFileRequestData(long storageLocationID, long documentID)
        {
            StorageLocationID = storageLocationID;
            DocumentID = documentID;
        }

        public long StorageLocationID { get; }

        public long DocumentID { get; }
    }
}
