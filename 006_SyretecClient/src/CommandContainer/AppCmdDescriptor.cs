using System;
using System.Collections.Generic;
using System.Windows.Input;
using Syretec.Client.Command;
using Syretec.Client.View;

namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// A command as a view offers it: the name buttons and menus find it by, the command itself,
    /// its key gesture and icon, how prominently it is shown, and the menus it is placed in.
    /// </summary>
    public class AppCmdDescriptor
    {
        private readonly List<AppCmdMenuReference> menuReferences = new List<AppCmdMenuReference>();

        public AppCmdDescriptor(string name, IAppCmd command, KeyGesture keyGesture, IIconDefinition icon, CommandVisualizations visualization)
        {
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException(nameof(name));

            Name = name;
            Command = command ?? throw new ArgumentNullException(nameof(command));
            KeyGesture = keyGesture;
            Icon = icon;
            Visualization = visualization;
        }

        public string Name { get; }

        public IAppCmd Command { get; }

        public KeyGesture KeyGesture { get; }

        public IIconDefinition Icon { get; }

        public CommandVisualizations Visualization { get; }

        /// <summary>
        /// The places of the command in menus and tool bars.
        /// </summary>
        public IReadOnlyList<AppCmdMenuReference> MenuReferences => menuReferences;

        /// <summary>
        /// Places the command in a section of a menu or tool bar.
        /// </summary>
        /// <returns>The descriptor, so further places can follow.</returns>
        public AppCmdDescriptor AddMenuReference(string menuName, string sectionName, int y)
        {
            if (string.IsNullOrEmpty(menuName))
                throw new ArgumentNullException(nameof(menuName));

            menuReferences.Add(new AppCmdMenuReference(menuName, sectionName, y));
            return this;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
