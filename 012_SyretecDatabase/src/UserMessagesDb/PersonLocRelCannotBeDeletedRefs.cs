using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Blocks deleting a person location relation that is still referenced; {0} is its name and {1}
    /// the count.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Die Person-Ort-Beziehung {0} kann nicht gelöscht werden, da es noch {1} Verweis(e) darauf gibt")]
    [UserMessageInfoEn("The person location relation {0} cannot be deleted, because there are still {1} refrence(s) to it")]
    public sealed class PersonLocRelCannotBeDeletedRefs : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'PersonLocRelCannotBeDeletedRefs'.
        /// </summary>
        /// <param name="name">The first parameter for the message.</param>
        public PersonLocRelCannotBeDeletedRefs(string name, int refCount) : base(name, refCount)
        {
        }



    }
}
