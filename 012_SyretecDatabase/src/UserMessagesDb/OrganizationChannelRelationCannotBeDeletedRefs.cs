/*
 * Bilingual user message refusing deletion of an organization channel relation that is still
 * referenced. Arguments bind by position: name fills {0} and refCount fills {1}. For example,
 * ("Main", 2) gives a text that names Main and reports 2 remaining references.
 */
using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    [Serializable]
    [UserMessageInfoDe("Die Organisation-Kommunikationsweg-Beziehung {0} kann nicht gelöscht werden, da es noch {1} Verweis(e) darauf gibt")]
    [UserMessageInfoEn("The organization channel relation {0} cannot be deleted, because there are still {1} refrence(s) to it")]
    public sealed class OrganizationChannelRelationCannotBeDeletedRefs : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'OrganizationChannelRelationCannotBeDeletedRefs'.
        /// </summary>
        /// <param name="name">The first parameter for the message.</param>
        public OrganizationChannelRelationCannotBeDeletedRefs(string name, int refCount) : base(name, refCount)
        {
        }



    }
}
