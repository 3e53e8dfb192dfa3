using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Blocks deleting a document filter that is still referenced; {0} is the filter name and {1}
    /// the count.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Der Dokumentenfilter {0} kann nicht gelöscht werden, da es noch {1} Verweis(e) darauf gibt")]
    [UserMessageInfoEn("The document filter {0} cannot be deleted, because there are still {1} refrence(s) to it")]
    public sealed class DocumentFilterCannotBeDeletedRefs : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'DocumentFilterCannotBeDeletedRefs'.
        /// </summary>
        /// <param name="name">The first parameter for the message.</param>
        public DocumentFilterCannotBeDeletedRefs(string name, int refCount) : base(name, refCount)
        {
        }



    }
}
