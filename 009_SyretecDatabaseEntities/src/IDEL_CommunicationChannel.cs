using Syretec.General.Communication;
using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="DEL_CommunicationChannel"/> beyond those of <see cref="IEntity"/>.
    /// Navigation properties stay on the implementing classes, which type them each in their own
    /// way.
    /// </summary>
    public interface IDEL_CommunicationChannel : IEntity
    {
        CommunicationChannelType Type { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        string Definition { get; set; }
    }
}
