using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="Organization_CommunicationChannel"/> beyond those of <see
    /// cref="IEntity"/>. Navigation properties stay on the implementing classes, which type them
    /// each in their own way.
    /// </summary>
    public interface IOrganization_CommunicationChannel : IEntity
    {
        long OrganizationID { get; set; }
        long CommunicationChannelID { get; set; }
        long? CommunicationChannelRelationID { get; set; }
    }
}
