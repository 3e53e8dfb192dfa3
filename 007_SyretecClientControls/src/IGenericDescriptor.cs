using System.Windows;

using Syretec.General.Messages;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Describes a value or an action for the user: an icon of the standard icon library, a name
    /// and an optional longer description.
    /// </summary>
    public interface IGenericDescriptor
    {
        ComponentResourceKey IconKey { get; }

        UserMessage Name { get; }

        UserMessage Description { get; }
    }
}
