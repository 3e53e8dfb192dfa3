/*
 * Immutable setting that pairs a file type ID with a flag saying whether files of that type are to
 * be evaluated. StorageLocationNewData and StorageLocationUpdateData each carry a list of these.
 */
namespace Syretec.General.Communication
{
    public class StorageLocationFileTypeData : IStorageLocationFileTypeData
    {
        public StorageLocationFileTypeData(long fileTypeID, bool shallBeEvaluated)
        {
            this.FileTypeID = fileTypeID;
            this.ShallBeEvaluated = shallBeEvaluated;
        }

        #region IStorageLocationFileTypeData Members

        public long FileTypeID { get; }

        public bool ShallBeEvaluated { get; }

        #endregion IStorageLocationFileTypeData Members
    }
}
