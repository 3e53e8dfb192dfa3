using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="FileType"/> beyond those of <see cref="IEntity"/>. Navigation
    /// properties stay on the implementing classes, which type them each in their own way.
    /// </summary>
    public interface IFileType : IEntity
    {
        string Extension { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        bool UseStandardApp { get; set; }
        string LocalAppFilePath { get; set; }
    }
}
