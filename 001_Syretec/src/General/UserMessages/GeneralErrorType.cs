/*
 * Reports an exception's full type name, such as System.IO.IOException, as {0}; a null exception,
 * which the signature allows, passes null instead.
 */
using Syretec.General.Messages;
using System;

namespace Syretec.General.UserMessages
{
    [Serializable]
    [UserMessageInfoDe("Es ist ein Fehler vom Type {0} aufgetreten.")]
    [UserMessageInfoEn("A general error of type {0} has occurred.")]
    public sealed class GeneralErrorType : UserMessage
    {
        public GeneralErrorType(Exception? ex)
            : base(ex?.GetType().FullName)
        {
        }
    }
}
