using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="DocumentFilter_Person"/> beyond those of <see cref="IEntity"/>.
    /// Navigation properties stay on the implementing classes, which type them each in their own
    /// way.
    /// </summary>
    public interface IDocumentFilter_Person : IEntity
    {
        long DocumentFilterID { get; set; }
        long PersonID { get; set; }
    }
}
