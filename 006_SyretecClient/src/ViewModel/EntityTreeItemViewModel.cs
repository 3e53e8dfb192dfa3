/*
 * Wraps one entity view model as a tree node and holds the nodes below it, plus a sorted view over
 * them. Children is the collection to add to. ChildrenView wraps it so a tree control can bind to
 * the view and get the comparer given to the constructor.
 */
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Node of a tree of entities: the entity view model and the nodes of the entities below it.
    /// </summary>
    /// <typeparam name="TEntityViewModel">Type of the entity view model.</typeparam>
    public class EntityTreeItemViewModel<TEntityViewModel> : TreeItemViewModelBase, IEntityTreeItemViewModel
        where TEntityViewModel : class, IEntityViewModel
    {
        private EntityTreeItemViewModel<TEntityViewModel> parent;

        public EntityTreeItemViewModel(TEntityViewModel item, IComparer childSort)
        {
            Item = item;
            Children = new ObservableCollection<EntityTreeItemViewModel<TEntityViewModel>>();
            ChildrenView = new ListCollectionView(Children);
            // Without a comparer, the view keeps the order in which children were added.
            if (childSort != null)
                ChildrenView.CustomSort = childSort;
        }

        public TEntityViewModel Item { get; }

        IEntityViewModel IEntityTreeItemViewModel.Item => Item;

        public EntityTreeItemViewModel<TEntityViewModel> Parent
        {
            get { return parent; }
            // Setting Parent raises a property change, but it does not add this node to the
            // parent's Children.
            set { SetPropertyValue(ref parent, value); }
        }

        IEntityTreeItemViewModel IEntityTreeItemViewModel.ParentItem => Parent;

        public ObservableCollection<EntityTreeItemViewModel<TEntityViewModel>> Children { get; }

        public ListCollectionView ChildrenView { get; }

        public override string ToString()
        {
            // A node without an item shows as empty text.
            return Item?.ToString() ?? string.Empty;
        }
    }
}
