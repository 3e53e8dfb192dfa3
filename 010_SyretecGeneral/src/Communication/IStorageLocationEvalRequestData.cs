/*
 * Read-only evaluation request: one storage location and a list of its file references.
 */
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="StorageLocationEvalRequestData"/>.
    /// </summary>
    public interface IStorageLocationEvalRequestData
    {
        long StorageLocationID { get; }

        /// <summary>
        /// A list of file references only, so no file content is carried in the request.
        /// </summary>
        IReadOnlyList<IStorageLocationFileRefData> Files { get; }
    }
}
