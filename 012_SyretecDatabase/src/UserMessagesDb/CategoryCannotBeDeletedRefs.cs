using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Blocks deleting a category still referenced; {0} is its name and {1} the reference count.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Die Kategorie {0} kann nicht gelöscht werden, da es noch {1} Verweis(e) darauf gibt")]
    [UserMessageInfoEn("The category {0} cannot be deleted, because there are still {1} refrence(s) to it")]
    public sealed class CategoryCannotBeDeletedRefs : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'CategoryCannotBeDeletedRefs'.
        /// </summary>
        /// <param name="name">The first parameter for the message.</param>
        public CategoryCannotBeDeletedRefs(string name, int refCount) : base(name, refCount)
        {
        }

    }
}
