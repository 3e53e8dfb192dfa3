using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="StorageLocation_FileType"/> beyond those of <see cref="IEntity"/>.
    /// Navigation properties stay on the implementing classes, which type them each in their own
    /// way.
    /// </summary>
    public interface IStorageLocation_FileType : IEntity
    {
        long StorageLocationID { get; set; }
        long FileTypeID { get; set; }
        bool ShallBeEvaluated { get; set; }
        int NumFiles { get; set; }
        int NumFilesEval { get; set; }
    }
}
