using System.Windows;

using Syretec.General.Messages;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Icon, name and description of a value shown by the value icons and buttons.
    /// </summary>
    public class GenericDescriptor : IGenericDescriptor
    {
        public GenericDescriptor(ComponentResourceKey iconKey, UserMessage name)
            : this(iconKey, name, null)
        {
        }

        public GenericDescriptor(ComponentResourceKey iconKey, UserMessage name, UserMessage description)
        {
            IconKey = iconKey;
            Name = name;
            Description = description;
        }

        public ComponentResourceKey IconKey { get; }

        public UserMessage Name { get; }

        public UserMessage Description { get; }
    }
}
