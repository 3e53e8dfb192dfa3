/*
 * Parameterless bilingual user message for a category placed under itself; neither text has
 * placeholders, so base() receives no arguments.
 */
using Syretec.General.Messages;
using Syretec.General.Type;
using System;

namespace Syretec.Database.UserMessagesDb
{
    [Serializable]
    [UserMessageInfoDe("Die Kategorie kann nicht sicht selbst untegeordnet sein")]
    [UserMessageInfoEn("The category cannot be parent of itself")]
    public sealed class CategoryCannotBeParentOfItself : UserMessage
    {
        public CategoryCannotBeParentOfItself() : base()
        {
        }
    }
}
