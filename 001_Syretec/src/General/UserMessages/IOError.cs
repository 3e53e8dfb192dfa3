/*
 * Defines a serializable, parameterless user message reporting a failed file system access,
 * without naming the file or the cause.
 */
using Syretec.General.Messages;
using System;

namespace Syretec.General.UserMessages
{
    [Serializable]
    [UserMessageInfoDe("Fehler beim Zugriff auf das Dateisystem.")]
    [UserMessageInfoEn("Error when accessing the file system.")]
    public sealed class IOError : UserMessage
    {
        public IOError() : base()
        {
        }
    }
}
