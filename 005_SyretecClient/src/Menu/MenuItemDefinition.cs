using System;
using Syretec.Client.CommandContainer;

namespace Syretec.Client.Menu
{
    /// <summary>
    /// A section that a provider adds to a column of a menu; commands are placed in the section
    /// by their menu references, which name the section.
    /// </summary>
    public sealed class MenuItemDefinition
    {
        /// <param name="parentName">Column of the menu the section belongs to</param>
        /// <param name="name">Name of the section, as the menu references of the commands name it</param>
        /// <param name="itemType">Kind of the section</param>
        /// <param name="order">Position among the sections of the column; lower comes first</param>
        /// <param name="descriptor">Name and description shown for the section</param>
        public MenuItemDefinition(string parentName, string name, MenuItemType itemType, int order, AppCmdContDescriptor descriptor)
        {
            if (string.IsNullOrEmpty(parentName))
                throw new ArgumentNullException(nameof(parentName));
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException(nameof(name));

            ParentName = parentName;
            Name = name;
            ItemType = itemType;
            Order = order;
            Descriptor = descriptor;
        }

        public string ParentName { get; }

        public string Name { get; }

        public MenuItemType ItemType { get; }

        public int Order { get; }

        public AppCmdContDescriptor Descriptor { get; }

        public override string ToString() => ParentName + "/" + Name;
    }
}
