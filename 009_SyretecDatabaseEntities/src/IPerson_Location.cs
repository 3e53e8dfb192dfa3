using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="Person_Location"/> beyond those of <see cref="IEntity"/>.
    /// Navigation properties stay on the implementing classes, which type them each in their own
    /// way.
    /// </summary>
    public interface IPerson_Location : IEntity
    {
        long PersonID { get; set; }
        long LocationID { get; set; }
        long? LocationRelationID { get; set; }
    }
}
