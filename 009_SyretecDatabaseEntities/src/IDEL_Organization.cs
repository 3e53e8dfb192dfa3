using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="DEL_Organization"/> beyond those of <see cref="IEntity"/>.
    /// Navigation properties stay on the implementing classes, which type them each in their own
    /// way.
    /// </summary>
    public interface IDEL_Organization : IEntity
    {
        long DeletedItemID { get; set; }
        string FullName { get; set; }
    }
}
