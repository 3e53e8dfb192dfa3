using Syretec.General.Communication;
using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="DocPropDetDateTime"/> beyond those of <see cref="IEntity"/>.
    /// Navigation properties stay on the implementing classes, which type them each in their own
    /// way.
    /// </summary>
    public interface IDocPropDetDateTime : IEntity
    {
        string Name { get; set; }
        string Description { get; set; }
        DateTimeDefaultValueType DefaultValueType { get; set; }
        DateTime? DefaultValue { get; set; }
    }
}
