using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="DEL_OrganizationCommunicationChannelRelation"/> beyond those of
    /// <see cref="IEntity"/>. Navigation properties stay on the implementing classes, which type
    /// them each in their own way.
    /// </summary>
    public interface IDEL_OrganizationCommunicationChannelRelation : IEntity
    {
        long DeletedItemID { get; set; }
    }
}
