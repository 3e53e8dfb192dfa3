/*
 * Passes arbitrary text through the user-message system: both templates are just {0}, so the
 * message shows the given string unchanged.
 */
using Syretec.General.Communication;
using Syretec.General.Messages;
using System;

namespace Syretec.General.UserMessages
{
    [Serializable]
    [UserMessageInfoDe("{0}")]
    [UserMessageInfoEn("{0}")]
    public sealed class SimpleString : UserMessage
    {
        public SimpleString(string message)
            : base(message)
        {
        }
    }
}
