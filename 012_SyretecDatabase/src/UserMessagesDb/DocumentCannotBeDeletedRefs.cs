using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Blocks deleting a document that is still referenced; {0} is the document name and {1} the
    /// count.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Das Dokument {0} kann nicht gelöscht werden, da es noch {1} Verweis(e) darauf gibt")]
    [UserMessageInfoEn("The document {0} cannot be deleted, because there are still {1} refrence(s) to it")]
    public sealed class DocumentCannotBeDeletedRefs : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'DocumentCannotBeDeletedRefs'.
        /// </summary>
        /// <param name="name">The first parameter for the message.</param>
        public DocumentCannotBeDeletedRefs(string name, int refCount) : base(name, refCount)
        {
        }



    }
}
