using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Blocks deleting a document organization relation that is still referenced; {0} is its name
    /// and {1} the count.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Die Dokumenten-Organisations-Beziehung {0} kann nicht gelöscht werden, da es noch {1} Verweis(e) darauf gibt")]
    [UserMessageInfoEn("The document organization relation {0} cannot be deleted, because there are still {1} refrence(s) to it")]
    public sealed class DocumentOrgRelCannotBeDeletedRefs : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'DocumentOrgRelCannotBeDeletedRefs'.
        /// </summary>
        /// <param name="name">The first parameter for the message.</param>
        public DocumentOrgRelCannotBeDeletedRefs(string name, int refCount) : base(name, refCount)
        {
        }



    }
}
