/*
 * Immutable request to add a directory path under the storage location with the given ID. The path
 * is kept as the raw string given, with no normalization or existence check here. The class has no
 * database operation attribute.
 */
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
    public class StorageLocationNewDirectoryData : IStorageLocationNewDirectoryData
    {
        public StorageLocationNewDirectoryData(long storageLocationID, string newDirectoryPath)
        {
            this.StorageLocationID = storageLocationID;
            this.NewDirectoryPath = newDirectoryPath;
        }

        public long StorageLocationID { get; }
        public string NewDirectoryPath { get; }
    }
}
