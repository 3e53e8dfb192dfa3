using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Rejects creating a document whose path is already taken by another document; the path fills
    /// {0}.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Es existiert bereits eine Dokument zum Pfad {0}.")]
    [UserMessageInfoEn("A document with the path {0} already exists.")]
    public sealed class DocumentAlreadyExists : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'DocumentAlreadyExists'.
        /// </summary>
        /// <param name="path">The first parameter for the message.</param>
        public DocumentAlreadyExists(string path) : base(path)
        {
        }



    }
}
