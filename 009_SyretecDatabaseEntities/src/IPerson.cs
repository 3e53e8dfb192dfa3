using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="Person"/> beyond those of <see cref="IEntity"/>. Navigation
    /// properties stay on the implementing classes, which type them each in their own way.
    /// </summary>
    public interface IPerson : IEntity
    {
        string Title { get; set; }
        string FirstName { get; set; }
        string LastName { get; set; }
        string Description { get; set; }
    }
}
