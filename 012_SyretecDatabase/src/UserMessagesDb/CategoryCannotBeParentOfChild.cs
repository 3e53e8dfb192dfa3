using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    /// <summary>
    /// Blocks a parent assignment that would create a circular reference; {0} names the category
    /// that would become the parent.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Die Kategorie kann nicht der Kategorie {0} untergeordnet sein, da sonst ein Zirkelbezug entsteht")]
    [UserMessageInfoEn("The category cannot be child category of {0}, because this woud result in a circular reference")]
    public sealed class CategoryCannotBeParentOfChild : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'CategoryCannotBeParentOfChild'.
        /// </summary>
        /// <param name="name">The first parameter for the message.</param>
        public CategoryCannotBeParentOfChild(string name) : base(name)
        {
        }

    }
}
