using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="Location"/> beyond those of <see cref="IEntity"/>. Navigation
    /// properties stay on the implementing classes, which type them each in their own way.
    /// </summary>
    public interface ILocation : IEntity
    {
        string Country { get; set; }
        string City { get; set; }
        string PostalCode { get; set; }
        string Street { get; set; }
        string HouseNumber { get; set; }
    }
}
