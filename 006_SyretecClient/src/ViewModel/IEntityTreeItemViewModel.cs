using System.ComponentModel;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Node of a tree of entities.
    /// </summary>
    public interface IEntityTreeItemViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The entity view model of the node.
        /// </summary>
        IEntityViewModel Item { get; }

        /// <summary>
        /// The node above; null for a root node.
        /// </summary>
        IEntityTreeItemViewModel ParentItem { get; }

        bool IsSelected { get; set; }

        bool IsExpanded { get; set; }
    }
}
