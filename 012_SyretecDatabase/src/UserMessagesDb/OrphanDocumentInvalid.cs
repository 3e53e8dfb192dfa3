using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Reports that the orphan document at path {0} is invalid.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Das verwaiste Dokument {0} ist ungültig")]
    [UserMessageInfoEn("The orphan document {0} is invalid")]
    public sealed class OrphanDocumentInvalid : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'OrphanDocumentInvalid'.
        /// </summary>
        /// <param name="path">The first parameter for the message.</param>
        public OrphanDocumentInvalid(string path) : base(path)
        {
        }



    }
}
