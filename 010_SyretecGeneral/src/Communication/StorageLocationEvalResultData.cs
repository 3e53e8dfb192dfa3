/*
 * Immutable wrapper around the list of per-file evaluation results. The list is stored by
 * reference, in the order and form the caller supplies.
 */
using System.Collections.Generic;
using JetBrains.Annotations;

namespace Syretec.General.Communication
{
    public class StorageLocationEvalResultData : IStorageLocationEvalResultData
    {
        public StorageLocationEvalResultData(IReadOnlyList<IStorageLocationEvalFileResultData> fileResults)
        {
            this.FileResults = fileResults;
        }

        #region IStorageLocationEvalResultData Members

        public IReadOnlyList<IStorageLocationEvalFileResultData> FileResults { get; }

        #endregion IStorageLocationEvalResultData Members
    }
}
