using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="StorageLocationEvalResultData"/>.
    /// </summary>
    public interface IStorageLocationEvalResultData
    {
        IReadOnlyList<IStorageLocationEvalFileResultData> FileResults { get; }
    }
}
