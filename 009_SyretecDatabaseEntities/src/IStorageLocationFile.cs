using Syretec.General.Communication;
using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="StorageLocationFile"/> beyond those of <see cref="IEntity"/>.
    /// Navigation properties stay on the implementing classes, which type them each in their own
    /// way.
    /// </summary>
    public interface IStorageLocationFile : IEntity
    {
        long StorageLocationID { get; set; }
        long DirectoryID { get; set; }
        long? DocumentID { get; set; }
        long FileTypeID { get; set; }
        string FilePath { get; set; }
        DateTime FileDateCreate { get; set; }
        DateTime FileDateModify { get; set; }
        DateTime FileDateAccess { get; set; }
        long SizeBytes { get; set; }
        ExclusionType Exclusion { get; set; }
        bool ShallBeEvaluated { get; set; }
    }
}
