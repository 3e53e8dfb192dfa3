using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="Document"/> beyond those of <see cref="IEntity"/>. Navigation
    /// properties stay on the implementing classes, which type them each in their own way.
    /// </summary>
    public interface IDocument : IEntity
    {
        long StorageLocationID { get; set; }
        long KindID { get; set; }
        long FileTypeID { get; set; }
        long? FileID { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        DateTime DateDocumentPublished { get; set; }
        string FilePath { get; set; }
        DateTime? BeforeDeleteFileDateCreate { get; set; }
        DateTime? BeforeDeleteFileDateModify { get; set; }
        DateTime? BeforeDeleteFileDateAccess { get; set; }
        long? BeforeDeleteSizeBytes { get; set; }
    }
}
