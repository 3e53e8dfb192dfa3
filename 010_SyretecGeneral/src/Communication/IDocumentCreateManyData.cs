/*
 * Read-only request for creating several documents in one call, under one tenant and one storage
 * location.
 */
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocumentCreateManyData"/>.
    /// </summary>
    public interface IDocumentCreateManyData
    {
        long TenantID { get; }

        long StorageLocationID { get; }

        /// <summary>
        /// Entries have no tenant or storage location of their own; those two values are given once
        /// for the whole batch.
        /// </summary>
        IReadOnlyList<IDocumentData> Data { get; }
    }
}
