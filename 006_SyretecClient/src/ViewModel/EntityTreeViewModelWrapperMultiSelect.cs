/*
 * Keeps the check boxes of the tree's nodes and the ID set SelectedItemIDs in step in both
 * directions, and passes the set on to subscribed target sets through the connector manager.
 * Checking a node adds or removes its entity's ID, and any change of the set rewrites the check of
 * every node. The isSyncing flag marks node changes made from the set, so they are not written
 * back to it. Each added node takes its check from the set and is watched until it is removed.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Syretec.General.Collections;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Tree of the entity view models of a monitored list in which the user checks nodes. The IDs
    /// of the checked entities are kept in <see cref="SelectedItemIDs"/>; other sets can be kept
    /// in step with them.
    /// </summary>
    /// <typeparam name="TEntityViewModel">Type of the entity view models.</typeparam>
    public class EntityTreeViewModelWrapperMultiSelect<TEntityViewModel> : EntityTreeViewModelWrapper<TEntityViewModel>, IMulitSelectIDSetConnector
        where TEntityViewModel : class, IEntityViewModel
    {
        private readonly ObservableSetConnectorManager<long> connectors;
        /// <summary>
        /// True while this class sets node checks from the set itself, so that Node_PropertyChanged
        /// ignores those changes.
        /// </summary>
        private bool isSyncing;

        public EntityTreeViewModelWrapperMultiSelect(System.Collections.IComparer sort, Func<TEntityViewModel, bool> isVisible, Func<TEntityViewModel, long?> parentIdSelector, bool includeAncestors)
            : base(sort, isVisible, parentIdSelector, includeAncestors)
        {
            SelectedItemIDs = new ObservableIDSet();
            SelectedItemIDs.SetChanged += SelectedItemIDs_SetChanged;
            connectors = new ObservableSetConnectorManager<long>(SelectedItemIDs);
        }

        /// <summary>
        /// IDs of the checked entities.
        /// </summary>
        public ObservableIDSet SelectedItemIDs { get; }

        /// <summary>
        /// True when every node is checked, false when none is, null when some are; setting true
        /// or false checks or unchecks every node.
        /// </summary>
        public bool? IsChecked
        {
            get
            {
                // Example: with 5 nodes, 2 checked gives null, 0 gives false and 5 gives true. An
                // empty tree counts 0 of 0 and gives false, because the zero test comes first.
                int count = AllNodes.Count();
                int checkedCount = AllNodes.Count(n => SelectedItemIDs.Contains(n.Item.ID));
                if (checkedCount == 0)
                    return false;
                if (checkedCount == count)
                    return true;
                return null;
            }
            set
            {
                // Null, the mixed state, checks and unchecks nothing.
                if (!value.HasValue)
                    return;

                // Each node's change reaches the set through Node_PropertyChanged; the list is a
                // snapshot taken before the loop.
                foreach (var node in AllNodes.ToList())
                    node.IsChecked = value.Value;
            }
        }

        public void Subscribe(IObservableSet<long> target, bool isTwoWay)
        {
            connectors.Connect(target, isTwoWay);
        }

        public void Unsubscribe(IObservableSet<long> target)
        {
            connectors.Disconnect(target);
        }

        protected override void OnNodeAdded(EntityTreeItemViewModel<TEntityViewModel> node)
        {
            base.OnNodeAdded(node);
            // The initial check is set under the flag, so loading a node does not change the set.
            isSyncing = true;
            node.IsChecked = SelectedItemIDs.Contains(node.Item.ID);
            isSyncing = false;
            node.PropertyChanged += Node_PropertyChanged;
            // A new node can turn all, some or none checked into another state.
            OnPropertyChanged(nameof(IsChecked));
        }

        protected override void OnNodeRemoved(EntityTreeItemViewModel<TEntityViewModel> node)
        {
            node.PropertyChanged -= Node_PropertyChanged;
            base.OnNodeRemoved(node);
        }

        private void Node_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (isSyncing || e.PropertyName != nameof(TreeItemViewModelBase.IsChecked) || sender is not EntityTreeItemViewModel<TEntityViewModel> node)
                return;

            long id = node.Item.ID;
            if (node.IsChecked == true)
            {
                // The ID is only added when missing and only removed when present.
                if (!SelectedItemIDs.Contains(id))
                    SelectedItemIDs.Add(id);
            }
            else if (SelectedItemIDs.Contains(id))
            {
                SelectedItemIDs.Remove(id);
            }
        }

        private void SelectedItemIDs_SetChanged(object sender, NotifySetChangedEventArgs<long> e)
        {
            // The finally clears the flag even if setting a node throws, so later user checks
            // still reach the set.
            isSyncing = true;
            try
            {
                foreach (var node in AllNodes)
                    node.IsChecked = SelectedItemIDs.Contains(node.Item.ID);
            }
            finally
            {
                isSyncing = false;
            }
            OnPropertyChanged(nameof(IsChecked));
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            // Stops the connected sets from following before the base class closes.
            connectors.Close();
            base.CloseData(evt);
        }
    }
}
