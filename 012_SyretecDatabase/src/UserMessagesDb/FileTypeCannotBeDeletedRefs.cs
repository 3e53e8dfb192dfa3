using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Blocks deleting a file type that is still referenced; {0} is the type name and {1} the
    /// count.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Der Dateityp {0} kann nicht gelöscht werden, da es noch {1} Verweis(e) darauf gibt")]
    [UserMessageInfoEn("The file type {0} cannot be deleted, because there are still {1} refrence(s) to it")]
    public sealed class FileTypeCannotBeDeletedRefs : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'FileTypeCannotBeDeletedRefs'.
        /// </summary>
        /// <param name="name">The first parameter for the message.</param>
        public FileTypeCannotBeDeletedRefs(string name, int refCount) : base(name, refCount)
        {
        }



    }
}
