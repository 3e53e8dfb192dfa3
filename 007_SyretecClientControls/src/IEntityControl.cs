using System.Windows;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Control that shows or edits one entity: it names the dependency property the entity is
    /// set on, so generic hosts (view/edit pairs, containers) can hand the entity to it.
    /// </summary>
    public interface IEntityControl
    {
        DependencyProperty EntityProperty { get; }
    }
}
