/*
 * Builds and maintains a directory tree of orphan-document directories from a flat list of
 * directory items. A path-keyed dictionary holds every node, while rootItems holds only nodes
 * whose parent directory is not itself in the list. BulkUpdate rebuilds everything.
 * RemoveDirectory and UpdateDirectoryList4EntryDelete prune nodes and any ancestors left empty.
 * Each node's IsSelected changes are watched so that SelectedTreeItem follows the selection. The
 * dictionary and the handler subscriptions are kept in step: every node in the dictionary is
 * subscribed, and nodes are unsubscribed when they leave it.
 */
using System;
using Syretec.General.Communication;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using Syretec.Client.ViewModel;
using Syretec.Client.Threading;
using Syretec.Client.Composition;
using Syretec.Threading;
using Syretec.General.Model.Query;
using Syretec.General.Model;
using Syretec.Client.Query;
using Syretec.Client.Query.Template;
using System.Collections.ObjectModel;
using System.Collections;
using Syretec.Database.Model.Path;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Syretec.General.Collections;
using System.ComponentModel;
using System.Windows.Data;
#nullable enable



namespace Syretec.Client.ViewModels
{
	public class OrphanDocDirTreeViewModel : SimpleObservable, ITreeViewModel
	{
		/// <summary>
		/// Only top-level nodes are stored here; deeper nodes are reachable through Children.
		/// </summary>
		private ObservableCollection<OrphanDocDirTreeItemViewModel> rootItems;

		/// <summary>
		/// Maps each full directory path to its node, at every depth; this is what
		/// ContainsDirectory and the removals look up.
		/// </summary>
		private Dictionary<string, OrphanDocDirTreeItemViewModel> treeItemDict;

		private readonly IComparer treeItemComparer;

		private OrphanDocDirInfoViewModel? selectedTreeItem;

		private int treeItemCount;

		public OrphanDocDirTreeViewModel()
		{
            rootItems = [];
            treeItemDict = [];
            RootTreeItemsView = new(rootItems);
            // Sorts by directory name; the same comparer is handed to each node for its children,
            // so every level shares one order.
            treeItemComparer = new DefaultPropertyComparer<OrphanDocDirTreeItemViewModel, string?>(c => c.Item?.Name);
            RootTreeItemsView.CustomSort = treeItemComparer;
        }

		private void OnTreeItemSelectedChanged(OrphanDocDirTreeItemViewModel itemViewModel)
		{
			// Deselection is ignored, so SelectedTreeItem keeps the last selected item until
			// another node is selected.
			if (itemViewModel.IsSelected)
			{
				SelectedTreeItem = itemViewModel.Item;
			}
		}

		private void TreeItem_PropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			if (sender is OrphanDocDirTreeItemViewModel itemViewModel)
			{
			    if (e.PropertyName == nameof(itemViewModel.IsSelected))
			    {
					OnTreeItemSelectedChanged(itemViewModel);
			    }
			}
		}

		/// <summary>
		/// Detaches handlers and clears children at every depth below parent, but keeps parent
		/// itself. The dictionary entries of the removed children are removed as well.
		/// </summary>
		private void RemoveSubDirectories(ApplicationEvent evt, OrphanDocDirTreeItemViewModel? parent)
		{
			if (parent is null) return;

			foreach (OrphanDocDirTreeItemViewModel child in parent.Children.OfType<OrphanDocDirTreeItemViewModel>())
			{
				child.PropertyChanged -= TreeItem_PropertyChanged;
				treeItemDict.Remove(child.Item.Path);
				RemoveSubDirectories(evt, child);
            }

			parent.Children.Clear();
        }

		public void Clear(ApplicationEvent evt)
		{
            // Only dictionary nodes are unsubscribed, which covers every node at any depth.
            foreach (OrphanDocDirTreeItemViewModel treeItem in treeItemDict.Values)
            {
                treeItem.PropertyChanged -= TreeItem_PropertyChanged;
            }

            treeItemDict.Clear();
            rootItems.Clear();
			TreeItemCount = 0;
		}

		public void BulkUpdate(ApplicationEvent evt, IEnumerable<OrphanDocDirInfoViewModel> items)
		{
			// Any previous tree is discarded first, so calling this twice with the same items
			// gives the same tree.
			Clear(evt);

			foreach (var item in items)
			{
				var treeItem = new OrphanDocDirTreeItemViewModel(item, treeItemComparer);
				treeItem.IsExpanded = true;
                // A duplicate path makes Add throw.
                treeItemDict.Add(treeItem.Item.Path, treeItem);
            }

			foreach (var treeItem in treeItemDict.Values)
			{
				// A node is only linked to its direct parent directory. With items "C:\A" and
				// "C:\A\B\C" but no "C:\A\B", the node for C becomes a root.
				var directoryPath = Path.GetDirectoryName(treeItem.Item.Path);
				if (treeItemDict.TryGetValue(directoryPath, out var parentTreeItem))
				{
					parentTreeItem.Children.Add(treeItem);
					treeItem.Parent = parentTreeItem;
				}
				else
				{
					rootItems.Add(treeItem);
				}
			}

			// This runs after every Parent is linked, so the top-level check sees the final tree.
			// Handlers are attached last, so no IsSelected change during the build is seen.
			foreach (var treeItem in treeItemDict.Values)
			{
				treeItem.UpdateIsTopLevelOrphan();
                treeItem.PropertyChanged += TreeItem_PropertyChanged;
            }

            TreeItemCount = treeItemDict.Count;
        }

		public void RemoveDirectory(ApplicationEvent evt, string directoryPath)
		{
			// Unknown paths are ignored, which lets callers pass paths already removed together
			// with an ancestor.
			if (treeItemDict.TryGetValue(directoryPath, out var treeItem))
			{
				RemoveSubDirectories(evt, treeItem);

                // Removes the node, then walks upward and removes each ancestor left with no
                // children. With only A > B > C, removing C also removes B and A.
                do
                {
                    treeItem.PropertyChanged -= TreeItem_PropertyChanged;
                    treeItemDict.Remove(treeItem.Item.Path);

                    if (treeItem.Parent is OrphanDocDirTreeItemViewModel parentTreeItem)
                    {
                        parentTreeItem.Children.Remove(treeItem);
                    }
                    else
                    {
                        // Removing through the view removes the node from rootItems, the
                        // collection the view wraps.
                        RootTreeItemsView.Remove(treeItem);
                    }

                    // The removed node's Parent is not reset, so the walk can still move up from
                    // it.
                    treeItem = treeItem.Parent as OrphanDocDirTreeItemViewModel;

                } while (treeItem is not null && treeItem.Children.Count is 0);

                TreeItemCount = treeItemDict.Count;
            }
		}

		public bool ContainsDirectory(string path)
		{
			return treeItemDict.ContainsKey(path);
		}

		public void UpdateDirectoryList4EntryDelete(ApplicationEvent evt, IEnumerable<string> directories)
		{
			// Both OrderBy and BinarySearch use the default string comparer, so the search order
			// matches the sort.
			var orderedDirList = directories.OrderBy(c => c).ToList();
			var removeDirList = new List<string>();

			foreach (var treeItemDir in treeItemDict.Keys)
			{
				// A tree directory is kept when it exactly matches a document directory, or when
				// the next document directory in sort order contains it. For documents {"C:\A\B"},
				// tree key "C:\A" lands at index 0, and "C:\A\B" contains it, so it is kept.
				// "C:\C" lands past the end, so it is removed.
				var index = orderedDirList.BinarySearch(treeItemDir);
                if (index < 0)
                {
                    index = ~index;

                    //Teste zunächst auf gleichheit ob nicht das Verzeichnis in der Liste kommt oder index auf dem letzen Verzeichnis zeigt
                    //Dann prüfe ob nur der Anfang des Strings übereinstimmt, ansonsten mögliches Kandidat
                    if (index >= orderedDirList.Count || !orderedDirList[index].Contains(treeItemDir))
                    {
                        removeDirList.Add(treeItemDir);
                    }
                }
            }

			// In ascending order a parent comes before its descendants. Removing it first takes
			// them out of the dictionary, so their later RemoveDirectory calls find nothing.
			removeDirList.Sort();

			//Entferne von unten hoch
			foreach (var dir in removeDirList)
			{
				RemoveDirectory(evt, dir);
			}
		}

        public ListCollectionView RootTreeItemsView { get; }

        public int TreeItemCount
		{
			get
			{
				return treeItemCount;
			}

			private set
			{
			    SetPropertyValue(ref treeItemCount, value);
			}
		}

        public OrphanDocDirInfoViewModel? SelectedTreeItem
		{
			get
			{
				return selectedTreeItem;
			}

			private set
			{
			    SetPropertyValue(ref selectedTreeItem, value);
			}
		}

        object? ITreeViewModel.SelectedTreeItem
        {
            get
            {
                return SelectedTreeItem;
            }

            set
            {
                // A value of any other type sets the selection to null.
                SelectedTreeItem = value as OrphanDocDirInfoViewModel;
            }
        }
    }
}
