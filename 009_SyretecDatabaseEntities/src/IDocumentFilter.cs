using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="DocumentFilter"/> beyond those of <see cref="IEntity"/>.
    /// Navigation properties stay on the implementing classes, which type them each in their own
    /// way.
    /// </summary>
    public interface IDocumentFilter : IEntity
    {
        string Name { get; set; }
        string Description { get; set; }
        DateTime? DateDocumentFrom { get; set; }
        DateTime? DateDocumentTo { get; set; }
        string FilePath { get; set; }
    }
}
