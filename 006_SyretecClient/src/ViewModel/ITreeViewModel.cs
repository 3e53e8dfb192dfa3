using System.Windows.Data;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// View model of a tree view: the root nodes it shows and the node the user has selected.
    /// </summary>
    public interface ITreeViewModel
    {
        /// <summary>
        /// The root nodes as the tree view shows them.
        /// </summary>
        ListCollectionView RootTreeItemsView { get; }

        /// <summary>
        /// The selected node, or its item; null while nothing is selected.
        /// </summary>
        object SelectedTreeItem { get; set; }
    }
}
