using System;
using Syretec.General.Messages;

namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// A container of commands, such as a menu or a view mode: its name and the text shown for
    /// it.
    /// </summary>
    public class AppCmdContDescriptor
    {
        public AppCmdContDescriptor(string name, UserMessage text)
        {
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException(nameof(name));

            Name = name;
            Text = text;
        }

        public string Name { get; }

        public UserMessage Text { get; }

        public override string ToString()
        {
            return Name;
        }
    }
}
