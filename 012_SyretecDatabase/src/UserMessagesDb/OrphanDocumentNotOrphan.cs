using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Rejects treating a document as an orphan when it is already assigned to a file; {0} is the
    /// path.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Das Dokument {0} ist bereits einer Datei zugeordnet")]
    [UserMessageInfoEn("The document {0} is already assigned to a file")]
    public sealed class OrphanDocumentNotOrphan : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'OrphanDocumentNotOrphan'.
        /// </summary>
        /// <param name="path">The first parameter for the message.</param>
        public OrphanDocumentNotOrphan(string path) : base(path)
        {
        }



    }
}
