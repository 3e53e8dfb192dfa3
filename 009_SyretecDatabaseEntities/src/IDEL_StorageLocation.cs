using Syretec.General.Communication;
using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="DEL_StorageLocation"/> beyond those of <see cref="IEntity"/>.
    /// Navigation properties stay on the implementing classes, which type them each in their own
    /// way.
    /// </summary>
    public interface IDEL_StorageLocation : IEntity
    {
        long DeletedItemID { get; set; }
        StorageLocationType Type { get; set; }
        string Definition { get; set; }
        StorageLocationState State { get; set; }
        bool IsOrphan { get; set; }
        DateTime? DateLastEval { get; set; }
        DateTime? DateStartDocument { get; set; }
        TimeSpan DurationLastEvalTotal { get; set; }
        TimeSpan DurationLastEvalDatabaseRead { get; set; }
        TimeSpan DurationLastEvalFileSystemRead { get; set; }
        TimeSpan DurationLastEvalDatabaseWrite { get; set; }
    }
}
