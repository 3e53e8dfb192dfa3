/*
 * Defines a serializable, parameterless user message telling the user, in German and English, that
 * the action was cancelled.
 */
using Syretec.General.Messages;
using System;

namespace Syretec.General.UserMessages
{
    [Serializable]
    [UserMessageInfoDe("Die Atkion wurde abgebrochen")]
    [UserMessageInfoEn("The action has been cancelled")]
    public sealed class OperationCancelled : UserMessage
    {
        public OperationCancelled() : base()
        {
        }
    }
}
