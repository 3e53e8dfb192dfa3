using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="DEL_ChildCategory"/> beyond those of <see cref="IEntity"/>.
    /// Navigation properties stay on the implementing classes, which type them each in their own
    /// way.
    /// </summary>
    public interface IDEL_ChildCategory : IEntity
    {
        long CategoryID { get; set; }
        long OriginalID { get; set; }
        long OriginalParentID { get; set; }
        string Name { get; set; }
        string Description { get; set; }
    }
}
