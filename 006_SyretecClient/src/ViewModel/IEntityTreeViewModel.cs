using System.ComponentModel;
using System.Windows.Data;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// View model of a tree of entities of one kind, e.g. the categories with their sub
    /// categories.
    /// </summary>
    public interface IEntityTreeViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Name of the entity type of the nodes.
        /// </summary>
        string EntityName { get; }

        /// <summary>
        /// The root nodes as the tree view shows them.
        /// </summary>
        ListCollectionView RootTreeItemsView { get; }

        /// <summary>
        /// The node the user has selected; null while nothing is selected.
        /// </summary>
        IEntityTreeItemViewModel SelectedTreeItem { get; }

        /// <summary>
        /// What the tree view reports as selected, as a node: the selected node, or the node of
        /// the selected item; setting it selects that node.
        /// </summary>
        IEntityTreeItemViewModel SelectedTreeItemContext { get; set; }
    }
}
