using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="Document_KeyWord"/> beyond those of <see cref="IEntity"/>.
    /// Navigation properties stay on the implementing classes, which type them each in their own
    /// way.
    /// </summary>
    public interface IDocument_KeyWord : IEntity
    {
        long DocumentID { get; set; }
        long KeyWordID { get; set; }
    }
}
