/*
 * Read-only update for an existing storage location, found by ID and RowVersion, with the same
 * fields as the new shape.
 */
using System;
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="StorageLocationUpdateData"/>.
    /// </summary>
    public interface IStorageLocationUpdateData
    {
        long ID { get; }

        /// <summary>
        /// Passed with ID as a plain long, and this interface sets no rule on it.
        /// </summary>
        long RowVersion { get; }

        string Name { get; }

        string Description { get; }

        StorageLocationType Type { get; }

        string Definition { get; }

        /// <summary>
        /// Nullable, so an update may carry no start date.
        /// </summary>
        DateTime? DateStartDocument { get; }

        IReadOnlyList<IStorageLocationFileTypeData> FileTypes { get; }
    }
}
