using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Blocks deleting a document kind that is still referenced; {0} is the kind name and {1} the
    /// count.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Die Dokumentenart {0} kann nicht gelöscht werden, da es noch {1} Verweis(e) darauf gibt")]
    [UserMessageInfoEn("The document kind {0} cannot be deleted, because there are still {1} refrence(s) to it")]
    public sealed class DocumentKindCannotBeDeletedRefs : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'DocumentKindCannotBeDeletedRefs'.
        /// </summary>
        /// <param name="name">The first parameter for the message.</param>
        public DocumentKindCannotBeDeletedRefs(string name, int refCount) : base(name, refCount)
        {
        }



    }
}
