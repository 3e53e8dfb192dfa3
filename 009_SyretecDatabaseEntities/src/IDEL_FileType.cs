using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="DEL_FileType"/> beyond those of <see cref="IEntity"/>. Navigation
    /// properties stay on the implementing classes, which type them each in their own way.
    /// </summary>
    public interface IDEL_FileType : IEntity
    {
        long DeletedItemID { get; set; }
        string Extension { get; set; }
        bool UseStandardApp { get; set; }
        string LocalAppFilePath { get; set; }
    }
}
