using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Blocks deleting a communication channel still referenced elsewhere; {0} is the channel name
    /// and {1} the reference count.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Der Kommunikationskanal {0} kann nicht gelöscht werden, da es noch {1} Verweis(e) darauf gibt")]
    [UserMessageInfoEn("The communication channel {0} cannot be deleted, because there are still {1} refrence(s) to it")]
    public sealed class CommunicationChannelCannotBeDeletedRefs : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'CommunicationChannelCannotBeDeletedRefs'.
        /// </summary>
        /// <param name="name">The first parameter for the message.</param>
        public CommunicationChannelCannotBeDeletedRefs(string name, int refCount) : base(name, refCount)
        {
        }

    }
}
