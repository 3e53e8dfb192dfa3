using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="DEL_DocPropDetDateTimePattern"/> beyond those of <see
    /// cref="IEntity"/>. Navigation properties stay on the implementing classes, which type them
    /// each in their own way.
    /// </summary>
    public interface IDEL_DocPropDetDateTimePattern : IEntity
    {
        long DocPropDetDateTimeID { get; set; }
        int Position { get; set; }
        string Pattern { get; set; }
    }
}
