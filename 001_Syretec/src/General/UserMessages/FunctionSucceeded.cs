/*
 * Defines an internal, serializable, parameterless user message, creatable only within the
 * assembly, reporting that a function completed successfully.
 */
using Syretec.General.Messages;
using System;

namespace Syretec.General.UserMessages
{
    [Serializable]
    [UserMessageInfoDe("Die Funktion wurde erfolgreich ausgeführt.")]
    [UserMessageInfoEn("The function has been completed successfully.")]
    internal sealed class FunctionSucceeded : UserMessage
    {
        internal FunctionSucceeded()
        {
        }
    }
}
