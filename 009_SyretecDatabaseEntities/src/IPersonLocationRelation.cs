using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="PersonLocationRelation"/> beyond those of <see cref="IEntity"/>.
    /// Navigation properties stay on the implementing classes, which type them each in their own
    /// way.
    /// </summary>
    public interface IPersonLocationRelation : IEntity
    {
        string Name { get; set; }
        string Description { get; set; }
    }
}
