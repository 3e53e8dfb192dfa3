using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Blocks deleting an organization that is still referenced; {0} is the organization name and
    /// {1} the count.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Die Organisation {0} kann nicht gelöscht werden, da es noch {1} Verweis(e) darauf gibt")]
    [UserMessageInfoEn("The organization  {0} cannot be deleted, because there are still {1} refrence(s) to it")]
    public sealed class OrganizationCannotBeDeletedRefs : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'OrganizationCannotBeDeletedRefs'.
        /// </summary>
        /// <param name="name">The first parameter for the message.</param>
        public OrganizationCannotBeDeletedRefs(string name, int refCount) : base(name, refCount)
        {
        }



    }
}
