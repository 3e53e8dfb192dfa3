using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="Person_Organization"/> beyond those of <see cref="IEntity"/>.
    /// Navigation properties stay on the implementing classes, which type them each in their own
    /// way.
    /// </summary>
    public interface IPerson_Organization : IEntity
    {
        long PersonID { get; set; }
        long OrganizationID { get; set; }
        long? OrganizationRelationID { get; set; }
    }
}
