using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="DEL_DocumentFilter_KeyWord"/> beyond those of <see
    /// cref="IEntity"/>. Navigation properties stay on the implementing classes, which type them
    /// each in their own way.
    /// </summary>
    public interface IDEL_DocumentFilter_KeyWord : IEntity
    {
        long DocumentFilterID { get; set; }
        long KeyWordID { get; set; }
    }
}
