using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Blocks deleting a date determination that is still referenced; {0} is its name and {1} the
    /// reference count.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Die Daumsermittlung {0} kann nicht gelöscht werden, da es noch {1} Verweis(e) darauf gibt")]
    [UserMessageInfoEn("The date determination {0} cannot be deleted, because there are still {1} refrence(s) to it")]
    public sealed class DocPropeDetDateTimeCannotBeDeletedRefs : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'DocPropeDetDateTimeCannotBeDeletedRefs'.
        /// </summary>
        /// <param name="name">The first parameter for the message.</param>
        public DocPropeDetDateTimeCannotBeDeletedRefs(string name, int refCount) : base(name, refCount)
        {
        }



    }
}
