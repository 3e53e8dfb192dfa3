using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Syretec.Client.Command;
using Syretec.Client.View;

namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Collects the commands of a view under their names, with the menus they are placed in. A
    /// name is taken once; a command added again under a taken name replaces the earlier one.
    /// </summary>
    public abstract class AppCmdCollectorBase
    {
        private readonly List<AppCmdDescriptor> commands = new List<AppCmdDescriptor>();

        /// <summary>
        /// All commands, in the order they were added.
        /// </summary>
        public IReadOnlyList<AppCmdDescriptor> Commands => commands;

        /// <summary>
        /// The command of the name; null when there is no such command.
        /// </summary>
        public AppCmdDescriptor GetCommand(string name)
        {
            return commands.FirstOrDefault(c => c.Name == name);
        }

        /// <summary>
        /// Adds a command with a key gesture and optional icon.
        /// </summary>
        public AppCmdDescriptor AddCommand(string name, IAppCmd command, KeyGesture keyGesture, IIconDefinition icon = null, CommandVisualizations visualization = CommandVisualizations.Default)
        {
            return AddCommand(new AppCmdDescriptor(name, command, keyGesture, icon, visualization));
        }

        /// <summary>
        /// Adds a command with optional icon and no key gesture.
        /// </summary>
        public AppCmdDescriptor AddCommand(string name, IAppCmd command, IIconDefinition icon = null, CommandVisualizations visualization = CommandVisualizations.Default)
        {
            return AddCommand(new AppCmdDescriptor(name, command, null, icon, visualization));
        }

        /// <summary>
        /// Adds a described command, e.g. one another collector has made.
        /// </summary>
        public AppCmdDescriptor AddCommand(AppCmdDescriptor descriptor)
        {
            if (descriptor == null)
                throw new ArgumentNullException(nameof(descriptor));

            int index = commands.FindIndex(c => c.Name == descriptor.Name);
            if (index >= 0)
                commands[index] = descriptor;
            else
                commands.Add(descriptor);
            return descriptor;
        }

        /// <summary>
        /// Takes the command of the name out; returns it, or null when there is no such command.
        /// </summary>
        public AppCmdDescriptor RemoveCommand(string name)
        {
            int index = commands.FindIndex(c => c.Name == name);
            if (index < 0)
                return null;

            AppCmdDescriptor descriptor = commands[index];
            commands.RemoveAt(index);
            return descriptor;
        }

        /// <summary>
        /// Places a command in a section of a menu or tool bar.
        /// </summary>
        public AppCmdDescriptor AddMenuReference(AppCmdDescriptor descriptor, string menuName, string sectionName, int y)
        {
            if (descriptor == null)
                throw new ArgumentNullException(nameof(descriptor));

            return descriptor.AddMenuReference(menuName, sectionName, y);
        }
    }
}
