using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="DEL_Document_Category"/> beyond those of <see cref="IEntity"/>.
    /// Navigation properties stay on the implementing classes, which type them each in their own
    /// way.
    /// </summary>
    public interface IDEL_Document_Category : IEntity
    {
        long DocumentID { get; set; }
        long CategoryID { get; set; }
    }
}
