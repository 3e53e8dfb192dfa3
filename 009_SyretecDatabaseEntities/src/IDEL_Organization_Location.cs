using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="DEL_Organization_Location"/> beyond those of <see
    /// cref="IEntity"/>. Navigation properties stay on the implementing classes, which type them
    /// each in their own way.
    /// </summary>
    public interface IDEL_Organization_Location : IEntity
    {
        long OrganizationID { get; set; }
        long? DelLocationID { get; set; }
        long? LocationID { get; set; }
        long? LocationRelationID { get; set; }
    }
}
