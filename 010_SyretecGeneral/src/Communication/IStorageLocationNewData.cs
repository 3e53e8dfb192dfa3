/*
 * Read-only shape for a new storage location in one tenant: name, description, type, a definition
 * string, an optional start date, and file type settings.
 */
using System;
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="StorageLocationNewData"/>.
    /// </summary>
    public interface IStorageLocationNewData
    {
        long TenantID { get; }

        string Name { get; }

        string Description { get; }

        StorageLocationType Type { get; }

        /// <summary>
        /// A string, and this interface sets no format for it.
        /// </summary>
        string Definition { get; }

        DateTime? DateStartDocument { get; }

        /// <summary>
        /// Each entry pairs a file type ID with a flag for whether that type shall be evaluated.
        /// </summary>
        IReadOnlyList<IStorageLocationFileTypeData> FileTypes { get; }
    }
}
