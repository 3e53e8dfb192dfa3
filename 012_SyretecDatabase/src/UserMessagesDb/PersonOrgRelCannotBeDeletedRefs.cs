using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Blocks deleting a person organization relation that is still referenced; {0} is its name and
    /// {1} the count.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Die Person-Organisations-Beziehung {0} kann nicht gelöscht werden, da es noch {1} Verweis(e) darauf gibt")]
    [UserMessageInfoEn("The person organization relation {0} cannot be deleted, because there are still {1} refrence(s) to it")]
    public sealed class PersonOrgRelCannotBeDeletedRefs : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'PersonOrgRelCannotBeDeletedRefs'.
        /// </summary>
        /// <param name="name">The first parameter for the message.</param>
        public PersonOrgRelCannotBeDeletedRefs(string name, int refCount) : base(name, refCount)
        {
        }



    }
}
