using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="DEL_Person_CommunicationChannel"/> beyond those of <see
    /// cref="IEntity"/>. Navigation properties stay on the implementing classes, which type them
    /// each in their own way.
    /// </summary>
    public interface IDEL_Person_CommunicationChannel : IEntity
    {
        long PersonID { get; set; }
        long? DelCommunicationChannelID { get; set; }
        long? CommunicationChannelID { get; set; }
        long? CommunicationChannelRelationID { get; set; }
    }
}
