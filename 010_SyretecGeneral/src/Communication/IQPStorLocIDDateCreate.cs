using System;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="QPStorLocIDDateCreate"/>.
    /// </summary>
    public interface IQPStorLocIDDateCreate
    {
        long StorageLocationID { get; }

        DateTime DateCreate { get; }
    }
}
