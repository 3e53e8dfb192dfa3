/*
 * Bilingual user message naming a category id that no longer exists.
 */
using Syretec.General.Messages;
using System;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    [Serializable]
    [UserMessageInfoDe("Die Kategorie mit der ID {0} gibt es nicht mehr")]
    [UserMessageInfoEn("The category with the ID {0} does no longer exist")]
    public sealed class CategoryDoesNotExist : UserMessage
    {
        /// <summary>
        /// The long id is passed as the only argument and fills {0}.
        /// </summary>
        public CategoryDoesNotExist(long id) : base(id)
        {
        }
    }
}
