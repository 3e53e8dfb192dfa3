using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="Document_Category"/> beyond those of <see cref="IEntity"/>.
    /// Navigation properties stay on the implementing classes, which type them each in their own
    /// way.
    /// </summary>
    public interface IDocument_Category : IEntity
    {
        long DocumentID { get; set; }
        long CategoryID { get; set; }
    }
}
