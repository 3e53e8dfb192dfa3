/*
 * Defines an internal, serializable, parameterless user message whose German and English texts
 * report only that a general error occurred.
 */
using Syretec.General.Messages;
using System;

namespace Syretec.General.UserMessages
{
    [Serializable]
    [UserMessageInfoDe("Es ist ein allgemeiner Fehler aufgetreten.")]
    [UserMessageInfoEn("A general error has occurred.")]
    internal sealed class FatalError : UserMessage
    {
        public FatalError() : base()
        {
        }
    }
}
