using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Blocks deleting a key word that is still referenced; {0} is the key word and {1} the count.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Das Stichwort {0} kann nicht gelöscht werden, da es noch {1} Verweis(e) darauf gibt")]
    [UserMessageInfoEn("The key word {0} cannot be deleted, because there are still {1} refrence(s) to it")]
    public sealed class KeyWordCannotBeDeletedRefs : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'KeyWordCannotBeDeletedRefs'.
        /// </summary>
        /// <param name="name">The first parameter for the message.</param>
        public KeyWordCannotBeDeletedRefs(string name, int refCount) : base(name, refCount)
        {
        }



    }
}
