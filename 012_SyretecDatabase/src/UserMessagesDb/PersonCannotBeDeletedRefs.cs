using System;
using Syretec.General.Messages;
using Syretec.General.Type;
using Syretec.General.Base;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Blocks deleting a person who is still referenced; {0} is the person name and {1} the count.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Die Person {0} kann nicht gelöscht werden, da es noch {1} Verweis(e) darauf gibt")]
    [UserMessageInfoEn("The person {0} cannot be deleted, because there are still {1} refrence(s) to it")]
    public sealed class PersonCannotBeDeletedRefs : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'PersonCannotBeDeletedRefs'.
        /// </summary>
        /// <param name="name">The first parameter for the message.</param>
        public PersonCannotBeDeletedRefs(string name, int refCount) : base(name, refCount)
        {
        }



    }
}
