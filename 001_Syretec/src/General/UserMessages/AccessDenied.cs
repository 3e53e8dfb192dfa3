/*
 * Defines a serializable, parameterless user message whose German and English attribute texts tell
 * the user that a function is not accessible.
 */
using Syretec.General.Messages;
using System;

namespace Syretec.General.UserMessages
{
    [Serializable]
    [UserMessageInfoDe("Sie haben keinen Zugriff auf dies Funktion.")]
    [UserMessageInfoEn("You do not have access to this function.")]
    public sealed class AccessDenied : UserMessage
    {
        public AccessDenied() : base()
        {
        }
    }
}
