/*
 * Immutable request that names one storage location by ID and gives a list of file references to
 * evaluate. It has no database operation attribute.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using Syretec.General.CommandIDs.IDs;
using Syretec.General.DatabaseOps.Attributes;
using Syretec.General.MessageHandling.CommandDistribution.CommandMessageAndInterface;
using Syretec.General.MessageHandling.CommandDistribution.CommandMessageAndInterface.Attributes;
using Syretec.General.DatabaseOps.ReturnedDatabaseException;
using Syretec.General.MessageHandling.CommandDistribution.CommandResults;
using Syretec.General.SessionHandling.Errors;

namespace Syretec.General.Communication
{
    public class StorageLocationEvalRequestData : IStorageLocationEvalRequestData
    {
        public StorageLocationEvalRequestData(long storageLocationID, IReadOnlyList<IStorageLocationFileRefData> files)
        {
            this.StorageLocationID = storageLocationID;
            // The file list is kept by reference, and an empty list is stored as is. Nothing here
            // checks the file references against the storage location ID.
            this.Files = files;
        }

        #region IStorageLocationEvalRequestData Members

        public long StorageLocationID { get; }

        public IReadOnlyList<IStorageLocationFileRefData> Files { get; }

        #endregion IStorageLocationEvalRequestData Members
    }
}
