/*
 * Builds a checkable folder tree from the documents of a monitored entity list. Each document's ID
 * is grouped under the folder of its file path, and tree items are created for the chain of
 * folders up to the storage location's definition path. List change events add or remove
 * documents, or rebuild the whole tree, and a dictionary keyed by full directory path ties each
 * folder to its tree item and document IDs. Checking an item pushes its state down to its children
 * and up to its parents, with null meaning mixed. A minimal set of checked folder paths is then
 * kept, and SelectedPathesChanged is raised when it changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using Syretec.Client.ViewModel;
using Syretec.Client.EntityViewModels;
using Syretec.General.Collections;
using Syretec.General.Trace;
using IO = System.IO;

namespace Syretec.Client.ViewModels
{
    public class DocumentDirectoryTreeViewModel : SimpleDependentViewModel, ITreeViewModel
    {
        /// <summary>
        /// Sorts by the directory view model's Name; the same comparer is used for the root view
        /// and passed to every tree item for its children.
        /// </summary>
        private readonly IComparer treeItemSort;

        /// <summary>
        /// Holds one entry per existing tree item, keyed by its full path; AddTreeItem and
        /// RemoveTreeItem keep the two in step, and Dictionary.Add throws if a path is added twice.
        /// </summary>
        private readonly Dictionary<string, DocumentDirectoryInfo> directoryDict;
        private readonly ObservableCollection<TreeItemViewModel<DocumentDirectoryViewModel>> rootItems;

        private IEntityListViewModelBase? documentsList;

        private int treeItemCount;
        private TreeItemViewModel<DocumentDirectoryViewModel>? selectedItem;
        private bool? isChecked;
        /// <summary>
        /// Set while a user check change is being propagated, so that the IsChecked changes it
        /// causes on other items return early in TreeItemCheckedChanged instead of recursing.
        /// </summary>
        private bool isCheckedSetInternal;

        /// <summary>
        /// Holds only the topmost fully checked folders: a path is left out when a listed ancestor
        /// already covers it.
        /// </summary>
        private HashSet<string> selectedPathes;

        public DocumentDirectoryTreeViewModel()
        {
            treeItemSort = new DefaultPropertyComparer<TreeItemViewModel<DocumentDirectoryViewModel>, string?>(c => c.Item?.Name);
            directoryDict = [];
            rootItems = [];
            this.RootTreeItemsView = new(rootItems)
            {
                CustomSort = treeItemSort
            };
            selectedPathes = [];
        }

        public event EventHandler<EventArgs>? SelectedPathesChanged;

        private void TreeItem_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (sender is TreeItemViewModel<DocumentDirectoryViewModel> item)
            {
                switch (e.PropertyName)
                {
                    case nameof(TreeItemViewModelBase.IsChecked):
                        this.TreeItemCheckedChanged(item);
                        break;

                    case nameof(TreeItemViewModelBase.IsSelected):
                        this.TreeItemSelectionChanged(item);
                        break;
                }
            }
        }

        private void SubscribeTreeItem(TreeItemViewModel<DocumentDirectoryViewModel> item)
        {
            item.PropertyChanged += TreeItem_PropertyChanged;
        }

        private void UnsubscribeTreeItem(TreeItemViewModel<DocumentDirectoryViewModel> item)
        {
            item.PropertyChanged -= TreeItem_PropertyChanged;
        }

        /// <summary>
        /// State is set before SubscribeTreeItem, so these assignments raise no propagation. A new
        /// folder under a fully checked parent starts checked; under an unchecked or mixed parent
        /// it starts unchecked. The caller must add parentless items to rootItems.
        /// </summary>
        private DocumentDirectoryInfo AddTreeItem(string path, TreeItemViewModel<DocumentDirectoryViewModel>? parent)
        {
            var treeItem = new TreeItemViewModel<DocumentDirectoryViewModel>(new DocumentDirectoryViewModel(path),
                                                                             this.treeItemSort)
            {
                Parent = parent
            };
            treeItem.IsChecked = false;
            if (parent is not null)
            {
                parent.Children.Add(treeItem);
                if (parent.IsChecked.GetValueOrDefault())
                {
                    treeItem.IsChecked = true;
                }
            }
            var dirInfo = new DocumentDirectoryInfo(treeItem);
            directoryDict.Add(treeItem.Item.Path, dirInfo);
            SubscribeTreeItem(treeItem);
            return dirInfo;
        }

        /// <summary>
        /// Only detaches this one item; callers remove items that have no children left.
        /// </summary>
        private void RemoveTreeItem(TreeItemViewModel<DocumentDirectoryViewModel> treeItem)
        {
            if (treeItem.Parent is not null)
            {
                treeItem.Parent.Children.Remove(treeItem);
            }
            else
            {
                rootItems.Remove(treeItem);
            }
            directoryDict.Remove(treeItem.Item.Path);
            UnsubscribeTreeItem(treeItem);
        }

        private void AddDocument(IDocumentViewModel document)
        {
            if (document is null)
            {
                throw new ArgumentNullException(nameof(document));
            }

            // The folder of the file is the dictionary key, e.g. "/store/a/b/f.txt" gives
            // "/store/a/b".
            var path = IO::Path.GetDirectoryName(document.FilePath)!;

            if (directoryDict.TryGetValue(path, out var docDir))
            {
                docDir.DocumentIDs.Add(document.ID);
                docDir.TreeItem.Item.FileCount = docDir.DocumentIDs.Count;
                return;
            }

            // The storage location's definition path is the highest folder the upward walk goes
            // to.
            var devDir = document.StorageLocation.Definition;

            var dirStack = new Stack<string>();
            DocumentDirectoryInfo? parentDir = null;

            // Walks upward pushing each missing folder until it reaches the definition path, runs
            // out of parents, or finds a folder already in the tree. With "/store" present and a
            // file in "/store/a/b", it pushes "/store/a/b" and "/store/a", then stops with
            // parentDir = "/store".
            while (true)
            {
                dirStack.Push(path);
                if (path == devDir) 
                {
                    break; 
                }

                path = IO::Path.GetDirectoryName(path)!;
                if (path is null)
                {
                    break;
                }

                if (directoryDict.TryGetValue(path, out var pDir))
                {
                    parentDir = pDir;
                    break;
                }
            }

            // Pops outermost first so each new item's parent already exists; if no existing
            // ancestor was found, the first one created has no parent and becomes a root.
            // Afterwards parentDir is the document's own folder.
            do
            {
                var p = dirStack.Pop();
                parentDir = AddTreeItem(p, parentDir?.TreeItem);
                if (parentDir.TreeItem.Parent is null)
                {
                    rootItems.Add(parentDir.TreeItem);
                }
            }
            while (dirStack.Count > 0);

            parentDir.DocumentIDs.Add(document.ID);
            // FileCount counts only documents directly in this folder, not in subfolders.
            parentDir.TreeItem.Item.FileCount = parentDir.DocumentIDs.Count;

            UpdateIsChecked();
        }

        private void AddManyDocuments(IEnumerable<IDocumentViewModel> documents)
        {
            foreach (var document in documents)
            {
                AddDocument(document);
            }
        }

        /// <summary>
        /// Removes the document's ID; once its folder holds no documents and no subfolders, that
        /// folder and every ancestor left empty in the same way are pruned, and their paths are
        /// dropped from the selection. Documents in unknown folders are ignored.
        /// </summary>
        private void RemoveDocument(IDocumentViewModel document)
        {
            if (document is null)
            {
                throw new ArgumentNullException(nameof(document));
            }

            var path = IO::Path.GetDirectoryName(document.FilePath)!;

            if (!directoryDict.TryGetValue(path, out var docDir))
            {
                return;
            }

            docDir.DocumentIDs.Remove(document.ID);
            docDir.TreeItem.Item.FileCount = docDir.DocumentIDs.Count;

            if (docDir.DocumentIDs.Count > 0)
            {
                return;
            }

            while (docDir.TreeItem.Children.Count == 0 && docDir.DocumentIDs.Count == 0)
            {
                var parent = docDir.TreeItem.Parent;
                if (selectedPathes.Remove(docDir.TreeItem.Item.Path))
                {
                    this.SelectedPathesChanged?.Invoke(this, new());
                }
                this.RemoveTreeItem(docDir.TreeItem);

                if (parent is null)
                {
                    break;
                }

                docDir = directoryDict[parent.Item.Path];
            }

            // A remaining ancestor that still has children may have lost the child that made it
            // mixed, so its checked state is recomputed.
            if (docDir.TreeItem.Children.Count > 0)
            {
                UpdateParentChecked(docDir.TreeItem);
            }

            UpdateIsChecked();
        }

        private void Clear()
        {
            directoryDict.Clear();
            rootItems.Clear();
            selectedPathes.Clear();

            UpdateIsChecked();
        }

        private void BuldUpdateDocuments(IEnumerable<IDocumentViewModel> documents)
        {
            Clear();
            AddManyDocuments(documents);
        }

        /// <summary>
        /// Only New, Removed and Reset are handled; Reset rereads every item of the monitored list.
        /// </summary>
        private void DocumentsList_ListChanged(object? sender, Syretec.Client.ViewModel.ListChangedEventArgs e)
        {
            switch (e.Change)
            {
                case ListChangeType.New:
                    if (e.Item is IDocumentViewModel newDoc)
                    {
                        AddDocument(newDoc);
                    }
                    break;

                case ListChangeType.Removed:
                    if (e.Item is IDocumentViewModel removedDoc)
                    {
                        RemoveDocument(removedDoc);
                    }
                    break;

                case ListChangeType.Reset:
                    BuldUpdateDocuments(documentsList!.Items.OfType<IDocumentViewModel>());
                    break;
            }
        }

        /// <summary>
        /// Returns as soon as an item already has the target state, without visiting that item's
        /// subtree.
        /// </summary>
        private void UpdateChildrendChecked(TreeItemViewModel<DocumentDirectoryViewModel> item, bool isChecked)
        {
            if (item.IsChecked == isChecked) return;
            item.IsChecked = isChecked;

            foreach (var child in item.Children)
            {
                UpdateChildrendChecked(child, isChecked);
            }
        }

        /// <summary>
        /// Sets the item to true when all children are checked, false when all are unchecked, and
        /// null otherwise, and only climbs further while the value actually changes. Callers pass
        /// items that have children, since All on an empty list would give true.
        /// </summary>
        private void UpdateParentChecked(TreeItemViewModel<DocumentDirectoryViewModel>? item)
        {
            if (item is null) return;

            bool? isChecked = null;
            if (item.Children.All(c => c.IsChecked.GetValueOrDefault()))
            {
                isChecked = true;
            }
            else if (item.Children.All(c => c.IsChecked == false))
            {
                isChecked = false;
            }

            if (item.IsChecked != isChecked)
            {
                item.IsChecked = isChecked;
                UpdateParentChecked(item.Parent);
            }
        }

        /// <summary>
        /// When checking, climbs to the highest fully checked ancestor and replaces every listed
        /// path at or below it with that one. For example, checking the last unchecked child of
        /// "/s/a" lists "/s/a" and drops its listed children.
        /// </summary>
        private void UpdateSelectedPathes(TreeItemViewModel<DocumentDirectoryViewModel> item)
        {
            if (item.IsChecked.GetValueOrDefault())
            {
                while (item.Parent?.IsChecked.GetValueOrDefault() == true)
                {
                    item = item.Parent;
                }
                // Update list
                selectedPathes.RemoveWhere(c => IsSameOrSubPath(c, item.Item.Path));
                selectedPathes.Add(item.Item.Path);
                this.SelectedPathesChanged?.Invoke(this, new());
            }
            else if (item.IsChecked == false)
            {
                if (selectedPathes.Contains(item.Item.Path))
                {
                    selectedPathes.Remove(item.Item.Path);
                }
                else
                {
                    // The item was covered by a listed ancestor. That ancestor is removed, and the
                    // checked children along the chain from it down to this item are listed
                    // instead. For example, with "/s" listed and children a and b, unchecking
                    // "/s/a" replaces "/s" with "/s/b".
                    selectedPathes.RemoveWhere(c => IsSameOrSubPath(c, item.Item.Path));
                    var p = item.Parent;
                    var ps = new Stack<TreeItemViewModel<DocumentDirectoryViewModel>>();
                    while (p is not null && !selectedPathes.Contains(p.Item.Path))
                    {
                        ps.Push(p);
                        p = p.Parent;
                    }
                    if (p is not null)
                    {
                        selectedPathes.Remove(p.Item.Path);
                        ps.Push(p);
                        while (ps.Count > 0)
                        {
                            p = ps.Pop();
                            foreach (var cc in p.Children)
                            {
                                if (cc.IsChecked.GetValueOrDefault())
                                {
                                    selectedPathes.Add(cc.Item.Path);
                                }
                            }
                        }
                    }
                }
                this.SelectedPathesChanged?.Invoke(this, new());
            }
        }

        private static bool IsSameOrSubPath(string candidate, string path)
        {
            // Adding the separator keeps "/s/ab" from being taken as lying under "/s/a"; the
            // comparison is ordinal and case-sensitive.
            var prefix = IO::Path.EndsInDirectorySeparator(path) ? path : path + IO::Path.DirectorySeparatorChar;
            return candidate == path || candidate.StartsWith(prefix, StringComparison.Ordinal);
        }

        /// <summary>
        /// The tree-wide state is false when nothing is selected, true when every root is fully
        /// checked, and mixed otherwise.
        /// </summary>
        private void UpdateIsChecked()
        {
            if (selectedPathes.Count == 0)
            {
                this.IsChecked = false;
            }
            else if (this.rootItems.All(c => c.IsChecked.GetValueOrDefault()))
            {
                this.IsChecked = true;
            }
            else
            {
                this.IsChecked = null;
            }
        }

        /// <summary>
        /// Children are updated first, then parents, then the selection, because
        /// UpdateSelectedPathes reads the parents' new states while climbing. A null state is
        /// ignored, since only propagation produces it.
        /// </summary>
        protected void TreeItemCheckedChanged(TreeItemViewModel<DocumentDirectoryViewModel> item)
        {
            if (!isCheckedSetInternal)
            {
                isCheckedSetInternal = true;
                if (item.IsChecked != null)
                {
                    foreach (var c in item.Children)
                    {
                        UpdateChildrendChecked(c, item.IsChecked!.Value);
                    }

                    UpdateParentChecked(item.Parent);
                    UpdateSelectedPathes(item);
                    UpdateIsChecked();
                }
                isCheckedSetInternal = false;
            }
        }

        protected void TreeItemSelectionChanged(TreeItemViewModel<DocumentDirectoryViewModel> item)
        {
        }

        protected virtual void OnSelectedItemChanged(TreeItemViewModel<DocumentDirectoryViewModel>? oldValue,
                                                     TreeItemViewModel<DocumentDirectoryViewModel>? newValue)
        {
        }

        /// <summary>
        /// Setting true or false applies it to every root, whose PropertyChanged then propagates
        /// through TreeItemCheckedChanged; null leaves the roots as they are.
        /// </summary>
        protected virtual void OnCheckedChanged(bool? oldValue, bool? newValue)
        {
            if (IsChecked == true)
            {
                foreach (var item in this.rootItems)
                {
                    item.IsChecked = true;
                }
            }
            else if (this.IsChecked == false)
            {
                foreach (var item in this.rootItems)
                {
                    item.IsChecked = false;
                }
            }
        }

        /// <summary>
        /// Detaches from any previously monitored list before attaching to the new one, then
        /// rebuilds the tree from its current items.
        /// </summary>
        public void StartMonitoring(ApplicationEvent evt, IEntityListViewModelBase sourceList)
        {
            if (sourceList is null)
            {
                throw new ArgumentNullException(nameof(sourceList));
            }

            if (this.documentsList is not null)
            {
                this.documentsList.ListChanged -= DocumentsList_ListChanged;
            }

            this.documentsList = sourceList;
            this.documentsList.ListChanged += DocumentsList_ListChanged;

            BuldUpdateDocuments(this.documentsList.Items.OfType<IDocumentViewModel>());
        }

        /// <summary>
        /// Stops listening but leaves the current tree and selection in place.
        /// </summary>
        public void StopMonitoring(ApplicationEvent evt)
        {
            if (this.documentsList is not null)
            {
                this.documentsList.ListChanged -= DocumentsList_ListChanged;
            }
        }

        public ListCollectionView RootTreeItemsView { get; }

        public int TreeItemCount
        {
            get => this.treeItemCount;
            private set => SetPropertyValue(ref this.treeItemCount, value);
        }

        public TreeItemViewModel<DocumentDirectoryViewModel>? SelectedItem
        {
            get => this.selectedItem;
            set => SetPropertyValue(ref this.selectedItem, value, OnSelectedItemChanged);
        }

        object? ITreeViewModel.SelectedTreeItem
        {
            get => this.selectedItem;
            // A value that is not a directory tree item becomes null through the as cast.
            set => this.SelectedItem = value as TreeItemViewModel<DocumentDirectoryViewModel>;

        }

        public bool? IsChecked
        {
            get => this.isChecked;
            set => SetPropertyValue(ref this.isChecked, value, OnCheckedChanged);
        }

        /// <summary>
        /// Exposes the live set read-only, so it changes as the selection does.
        /// </summary>
        public IReadOnlySet<string> SelectedPathes => this.selectedPathes;

        /// <summary>
        /// Per-folder record linking a tree item to the IDs of the documents directly inside it.
        /// </summary>
        private class DocumentDirectoryInfo
        {
            public DocumentDirectoryInfo(TreeItemViewModel<DocumentDirectoryViewModel> treeItem)
            {
                this.TreeItem = treeItem;
                this.DocumentIDs = [];
            }

            public TreeItemViewModel<DocumentDirectoryViewModel> TreeItem { get; }

            /// <summary>
            /// A set, so adding the same ID again does not raise FileCount.
            /// </summary>
            public HashSet<long> DocumentIDs { get; }
        }
    }
}
