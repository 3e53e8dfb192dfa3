/*
 * Wraps an exception's Message as {0} of a serializable general-error user message; a null
 * exception passes null as that parameter.
 */
using Syretec.General.Messages;
using System;

namespace Syretec.General.UserMessages
{
    [Serializable]
    [UserMessageInfoDe("Es ist ein allgemeiner Fehler aufgetreten: {0}.")]
    [UserMessageInfoEn("A general error has occurred: {0}.")]
    public sealed class GeneralError : UserMessage
    {
        public GeneralError(Exception ex)
            : base(ex?.Message)
        {
        }
    }
}
