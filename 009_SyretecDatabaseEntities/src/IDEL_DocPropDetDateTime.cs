using Syretec.General.Communication;
using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="DEL_DocPropDetDateTime"/> beyond those of <see cref="IEntity"/>.
    /// Navigation properties stay on the implementing classes, which type them each in their own
    /// way.
    /// </summary>
    public interface IDEL_DocPropDetDateTime : IEntity
    {
        long DeletedItemID { get; set; }
        DateTimeDefaultValueType DefaultValueType { get; set; }
        DateTime? DefaultValue { get; set; }
    }
}
