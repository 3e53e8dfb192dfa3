/*
 * Decides which items a table viewer shows by testing each one against a bound document filter
 * view model and a bound category list. Both arrive as dependency properties whose content may
 * still be loading, so the class listens through weak event managers to their property and
 * collection changes and rebuilds cached ID sets whenever they change. The category list is turned
 * into a parent-child tree so that selecting a category also admits its descendants. IsVisible
 * reads the date and path limits live from the filter but the list criteria only from the cached
 * sets, and each rebuild or filter edit raises Changed so the viewer can refresh.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;


namespace Syretec.Client.Controls
{
    public class TableViewerDocumentFilter : DependencyObject,
                                             ITableViewerItemFilter
    {

        #region		Private class CategoryInfo

        /// <summary>
        /// Node of the category tree built by UpdateCategoryHierarchy, keyed by ID; the view model
        /// is held weakly so the cache does not keep categories alive, and Children is filled only
        /// after all nodes exist.
        /// </summary>
        private class CategoryInfo
        {

            /// <summary>
            /// ID and ParentID are copied here, so a later ParentID change is seen only when
            /// UpdateCategoryHierarchy builds new nodes.
            /// </summary>
            public CategoryInfo(ICategoryViewModel category)
            {
                ID           = category.ID;
                ParentID     = category.ParentID;
                Category     = new WeakReference<ICategoryViewModel>(category);
                Children     = new List<CategoryInfo>();
            }

            public long                         ID          { get; }
            public long?                        ParentID    { get; }
            public WeakReference<ICategoryViewModel> Category    { get; }
            public List<CategoryInfo>           Children    { get; }

        }

        #endregion

        #region		ThisClass, static constructor

        private static readonly Type ThisClass;

        /// <summary>
        /// Registers both dependency properties; each callback passes the old and new value to the
        /// matching virtual SCOn… method, which moves the event subscriptions and rebuilds the
        /// caches.
        /// </summary>
        static TableViewerDocumentFilter()
        {
            ThisClass = typeof(TableViewerDocumentFilter);

            SCDocumentFilterProperty = DependencyProperty.Register("SCDocumentFilter", typeof(IDocumentFilterViewModel), ThisClass, new FrameworkPropertyMetadata
            {
                PropertyChangedCallback =
                (sender, args) =>
                {
                    // This is the point where the SCDocumentProperty is assigned. But its concrete content might not be available yet, because in general the ViewModels load asynchronously.
                    // Thus we cannot simply read the lists available such as FileTypes, KeyWords ...
                    // Instead we need to subscribe to the modification events and then add the newly loaded entities.
                    SCControl.OnSCPropertyChanged<TableViewerDocumentFilter, IDocumentFilterViewModel>(
                        sender, args,
                        (c, evt, oldFilter, newFilter) => c.SCOnDocumentFilterChanged(evt, oldFilter, newFilter)
                    );
                }
            });

            SCCategoriesProperty = DependencyProperty.Register("SCCategories", typeof(IEntityListViewModel<ICategoryViewModel>), ThisClass, new FrameworkPropertyMetadata
            {
                PropertyChangedCallback =
                (sender, args) =>
                {
                    // This is the point where the SCCategoriesProperty is assigned. But its concrete content might not be available yet, because in general the ViewModels load asynchronously.
                    // Thus we cannot simply read Categories.
                    // Instead we need to subscribe to the modification events and then add the newly loaded entities.
                    SCControl.OnSCPropertyChanged<TableViewerDocumentFilter, IEntityListViewModel<ICategoryViewModel>>(
                        sender, args,
                        (c, evt, oldCats, newCats) => c.SCOnCategoriesChanged(evt, oldCats, newCats)
                    );
                }
            });
        }

        #endregion

        public TableViewerDocumentFilter()
        { }

        /// <summary>
        /// Event triggered when the filter has changed and the displayed items need to be refreshed.
        /// </summary>
        public event EventHandler<EventArgs>? Changed;

        /// <summary>
        /// Shows everything while there is no filter or it is inactive, hides any item that is not
        /// a document, and otherwise requires every criterion to pass (AND across criteria, any
        /// match within one list). For example, with allowedKeyWords {3, 7} a document with
        /// keywords {7, 9} passes that test, one with {9} fails, and an empty or null set skips the
        /// test entirely.
        /// </summary>
        public bool IsVisible(object item)
        {
            if (SCDocumentFilter == null || SCDocumentFilter.CurrentEntityState == ViewModelEntityState.Inactive)
            {
                return true;
            }

            var doc = item as IDocumentViewModel;
            if (doc == null)
            {
                return false;
            }

            // Both date bounds are inclusive: a document published exactly at DateDocumentFrom or
            // DateDocumentTo is kept.
            if (SCDocumentFilter.DateDocumentFrom.HasValue)
            {
                if (doc.DateDocumentPublished < SCDocumentFilter.DateDocumentFrom.Value)
                {
                    return false;
                }
            }

            if (SCDocumentFilter.DateDocumentTo.HasValue)
            {
                if (doc.DateDocumentPublished > SCDocumentFilter.DateDocumentTo.Value)
                {
                    return false;
                }
            }

            // Prefix test with the default culture-sensitive comparison; a filter path "C:\Docs"
            // also admits "C:\Docs2\a.pdf".
            if (!String.IsNullOrEmpty(SCDocumentFilter.FilePath))
            {
                if (!doc.FilePath.StartsWith(SCDocumentFilter.FilePath))
                {
                    return false;
                }
            }

            // allowedCategories already contains the descendants of each selected category, so a
            // document filed only under a subcategory still passes.
            if (!ContainsId(allowedCategories, doc.Categories.ObservedEntities.Select(c => c.CategoryID)))
            {
                return false;
            }

            if (!ContainsId(allowedFileTypes, doc.FileTypeID))
            {
                return false;
            }

            if (!ContainsId(allowedKinds, doc.KindID))
            {
                return false;
            }

            if (!ContainsId(allowedKeyWords, doc.KeyWords.ObservedEntities.Select(c => c.KeyWordID)))
            {
                return false;
            }

            if (!ContainsId(allowedOrganizations, doc.Organizations.ObservedEntities.Select(c => c.OrganizationID)))
            {
                return false;
            }

            if (!ContainsId(allowedPersons, doc.Persons.ObservedEntities.Select(c => c.PersonID)))
            {
                return false;
            }

            return true;
        }

        public IDocumentFilterViewModel SCDocumentFilter
        {
            get => (IDocumentFilterViewModel)GetValue(SCDocumentFilterProperty);
            set => SetValue(SCDocumentFilterProperty, value);
        }

        public static readonly DependencyProperty SCDocumentFilterProperty;

        public IEntityListViewModel<ICategoryViewModel> SCCategories
        {
            get => (IEntityListViewModel<ICategoryViewModel>)GetValue(SCCategoriesProperty);
            set => SetValue(SCCategoriesProperty, value);
        }

        public static readonly DependencyProperty SCCategoriesProperty;


        #region		Private methods

        /// <summary>
        /// Cached ID sets built from the filter's lists; null or empty means that criterion places
        /// no restriction.
        /// </summary>
        private HashSet<long>?                  allowedCategories;
        private HashSet<long>?                  allowedFileTypes;
        private HashSet<long>?                  allowedKinds;
        private HashSet<long>?                  allowedKeyWords;
        private HashSet<long>?                  allowedOrganizations;
        private HashSet<long>?                  allowedPersons;

        /// <summary>
        /// Every known category by ID, linked into a tree; null until SCCategories is set.
        /// </summary>
        private Dictionary<long, CategoryInfo>?     categories;

        /// <summary>
        /// Passes when no set is given or it is empty, otherwise when at least one of the
        /// document's IDs is in it; a document with no IDs fails against a non-empty set.
        /// </summary>
        private static bool ContainsId(HashSet<long>? allowedValues, IEnumerable<long> values)
        {
            if (allowedValues == null || allowedValues.Count == 0)
            {
                return true;
            }

            foreach (var value in values)
            {
                if (allowedValues.Contains(value))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Single-valued variant with the same rule that a null or empty set admits every value.
        /// </summary>
        private static bool ContainsId(HashSet<long>? allowedValues, long value)
        {
            if (allowedValues == null || allowedValues.Count == 0)
            {
                return true;
            }
            
            return allowedValues.Contains(value);
        }

        /// <summary>
        /// Adds the category and, recursively, all its descendants; the early return skips nodes
        /// already added, which also stops the recursion if parent links ever form a cycle.
        /// </summary>
        private void AddCategory(HashSet<long> cats, CategoryInfo catInfo)
        {
            if (cats.Contains(catInfo.ID))
            {
                return;
            }

            cats.Add(catInfo.ID);
            foreach (var child in catInfo.Children)
            {
                AddCategory(cats, child);
            }
        }

        /// <summary>
        /// Expands the filter's selected categories into the set of allowed IDs; it is null
        /// whenever either the category tree or the filter is missing, which disables category
        /// filtering.
        /// </summary>
        private void UpdateAllowedCategories()
        {
            if (categories == null || SCDocumentFilter == null)
            {
                allowedCategories = null;
            }
            else
            {
                allowedCategories = new HashSet<long>();

                // Selected IDs not in the tree are dropped, so a selection of only unknown IDs
                // yields an empty set, which ContainsId treats as no restriction. Example:
                // selecting 2, where 4 and 6 are children of 2 and 8 is a child of 4, gives {2, 4,
                // 6, 8}.
                foreach (var cat in SCDocumentFilter.Categories.ObservedEntities)
                {
                    var catID = cat.CategoryID;
                    if (categories.TryGetValue(catID, out var catInfo))
                    {
                        AddCategory(allowedCategories, catInfo);
                    }
                }
            }

            // Raised even when the set did not change, so callers of this method do not need their
            // own refresh.
            Changed?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Rebuilds the tree from scratch: detaches ParentID listeners from the old nodes (skipping
        /// view models already collected), builds new nodes, links children, reattaches listeners
        /// and finally recomputes the allowed categories.
        /// </summary>
        private void UpdateCategoryHierarchy()
        {
            if (categories != null)
            {
                foreach (var catInfo in categories.Values)
                {
                    if (catInfo.Category.TryGetTarget(out var cat))
                    {
                        PropertyChangedEventManager.RemoveHandler(cat, OnCategoryParentChanged, nameof(ICategoryViewModel.ParentID));
                    }
                }
            }

            if (SCCategories == null)
            {
                categories = null;
            }
            else
            { 
                // ToDictionary throws ArgumentException if two categories share an ID.
                categories = SCCategories.ObservedEntities.Select(c => new CategoryInfo(c)).ToDictionary(c => c.ID);
                foreach (var catInfo in categories.Values)
                {
                    // A category whose parent is absent from the list stays a root and is allowed
                    // only when selected itself.
                    if (catInfo.ParentID.HasValue)
                    {
                        if (categories.TryGetValue(catInfo.ParentID.Value, out var parent))
                        {
                            parent.Children.Add(catInfo);
                        }
                    }
                }
            }

            if (categories != null)
            {
                foreach (var catInfo in categories.Values)
                {
                    if (catInfo.Category.TryGetTarget(out var cat))
                    {
                        // A parent change rebuilds the whole tree, so moving a category
                        // immediately changes which documents its ancestors admit.
                        PropertyChangedEventManager.AddHandler(cat, OnCategoryParentChanged, nameof(ICategoryViewModel.ParentID));
                    }
                }
            }

            UpdateAllowedCategories();
        }

        /// <summary>
        /// Dates and file path are read live by IsVisible, so a refresh is all these changes need.
        /// </summary>
        private void OnDocumentFilterPropertyChanged(object? sender, PropertyChangedEventArgs args)
        {
            Changed?.Invoke(this, new EventArgs());
        }

        private void OnDocumentFilterCategoriesChanged(object? sender, NotifyCollectionChangedEventArgs args)
        {
            UpdateAllowedCategories();

            Changed?.Invoke(this, new EventArgs());
        }
        
        /// <summary>
        /// Rebuilds the whole set from the current list and ignores the change details in args; the
        /// same pattern is used for kinds, keywords, organizations and persons.
        /// </summary>
        private void OnDocumentFilterFileTypesChanged(object? sender, NotifyCollectionChangedEventArgs args)
        {
            allowedFileTypes = SCDocumentFilter.FileTypes.ObservedEntities.Select(c => c.FileTypeID).ToHashSet();

            Changed?.Invoke(this, new EventArgs());
        }

        private void OnDocumentFilterKindsChanged(object? sender, NotifyCollectionChangedEventArgs args)
        {
            allowedKinds = SCDocumentFilter.Kinds.ObservedEntities.Select(c => c.KindID).ToHashSet();

            Changed?.Invoke(this, new EventArgs());
        }

        private void OnDocumentFilterKeyWordsChanged(object? sender, NotifyCollectionChangedEventArgs args)
        {
            allowedKeyWords = SCDocumentFilter.KeyWords.ObservedEntities.Select(c => c.KeyWordID).ToHashSet();

            Changed?.Invoke(this, new EventArgs());
        }

        private void OnDocumentFilterOrganizationsChanged(object? sender, NotifyCollectionChangedEventArgs args)
        {
            allowedOrganizations = SCDocumentFilter.Organizations.ObservedEntities.Select(c => c.OrganizationID).ToHashSet();

            Changed?.Invoke(this, new EventArgs());
        }

        private void OnDocumentFilterPersonsChanged(object? sender, NotifyCollectionChangedEventArgs args)
        {
            allowedPersons = SCDocumentFilter.Persons.ObservedEntities.Select(c => c.PersonID).ToHashSet();

            Changed?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Must remove exactly the handlers and property names that SubscribeDocumentFilterEvents
        /// adds, or changes on a replaced filter would keep raising Changed.
        /// </summary>
        private void UnsubscribeDocumentFilterEvents(IDocumentFilterViewModel oldFilter)
        {
            if (oldFilter == null)
            {
                return;
            }

            // Only these three properties are listened to; other property changes on the filter
            // raise no Changed.
            PropertyChangedEventManager.RemoveHandler(oldFilter, OnDocumentFilterPropertyChanged, nameof(IDocumentFilterViewModel.DateDocumentFrom));
            PropertyChangedEventManager.RemoveHandler(oldFilter, OnDocumentFilterPropertyChanged, nameof(IDocumentFilterViewModel.DateDocumentTo));
            PropertyChangedEventManager.RemoveHandler(oldFilter, OnDocumentFilterPropertyChanged, nameof(IDocumentFilterViewModel.FilePath));

            CollectionChangedEventManager.RemoveHandler(oldFilter.Categories.ObservedEntities, OnDocumentFilterCategoriesChanged);
            CollectionChangedEventManager.RemoveHandler(oldFilter.FileTypes.ObservedEntities, OnDocumentFilterFileTypesChanged);
            CollectionChangedEventManager.RemoveHandler(oldFilter.Kinds.ObservedEntities, OnDocumentFilterKindsChanged);
            CollectionChangedEventManager.RemoveHandler(oldFilter.KeyWords.ObservedEntities, OnDocumentFilterKeyWordsChanged);
            CollectionChangedEventManager.RemoveHandler(oldFilter.Organizations.ObservedEntities, OnDocumentFilterOrganizationsChanged);
            CollectionChangedEventManager.RemoveHandler(oldFilter.Persons.ObservedEntities, OnDocumentFilterPersonsChanged);
        }

        private void SubscribeDocumentFilterEvents(IDocumentFilterViewModel newFilter)
        {
            if (newFilter == null)
            {
                return;
            }

            PropertyChangedEventManager.AddHandler(newFilter, OnDocumentFilterPropertyChanged, nameof(IDocumentFilterViewModel.DateDocumentFrom));
            PropertyChangedEventManager.AddHandler(newFilter, OnDocumentFilterPropertyChanged, nameof(IDocumentFilterViewModel.DateDocumentTo));
            PropertyChangedEventManager.AddHandler(newFilter, OnDocumentFilterPropertyChanged, nameof(IDocumentFilterViewModel.FilePath));

            CollectionChangedEventManager.AddHandler(newFilter.Categories.ObservedEntities, OnDocumentFilterCategoriesChanged);
            CollectionChangedEventManager.AddHandler(newFilter.FileTypes.ObservedEntities, OnDocumentFilterFileTypesChanged);
            CollectionChangedEventManager.AddHandler(newFilter.Kinds.ObservedEntities, OnDocumentFilterKindsChanged);
            CollectionChangedEventManager.AddHandler(newFilter.KeyWords.ObservedEntities, OnDocumentFilterKeyWordsChanged);
            CollectionChangedEventManager.AddHandler(newFilter.Organizations.ObservedEntities, OnDocumentFilterOrganizationsChanged);
            CollectionChangedEventManager.AddHandler(newFilter.Persons.ObservedEntities, OnDocumentFilterPersonsChanged);
        }

        /// <summary>
        /// Any add, remove or reset in the category list rebuilds the whole tree.
        /// </summary>
        private void OnCategoriesCollectionChanged(object? sender, NotifyCollectionChangedEventArgs args)
        {
            UpdateCategoryHierarchy();
        }

        private void OnCategoryParentChanged(object? sender, PropertyChangedEventArgs args)
        {
            UpdateCategoryHierarchy();
        }

        /// <summary>
        /// Null is allowed for the first assignment and when the property is cleared.
        /// </summary>
        private void UnsubscribeCategoryEvents(IEntityListViewModel<ICategoryViewModel>? oldCategories)
        {
            if (oldCategories == null)
            {
                return;
            }

            CollectionChangedEventManager.RemoveHandler(oldCategories.ObservedEntities, OnCategoriesCollectionChanged);
        }

        private void SubscribeCategoryEvents(IEntityListViewModel<ICategoryViewModel>? newCategories)
        {
            if (newCategories == null)
            {
                return;
            }

            CollectionChangedEventManager.AddHandler(newCategories.ObservedEntities, OnCategoriesCollectionChanged);
        }

        #endregion

        #region		Protected methods

        /// <summary>
        /// Moves the event subscriptions to the new filter before taking a snapshot of its lists,
        /// so entities that load later still arrive through the collection handlers. The snapshot
        /// may be empty while loading, which filters nothing; a null filter clears every set.
        /// UpdateAllowedCategories then raises Changed, so an override that skips the base call
        /// also loses the refresh.
        /// </summary>
        protected virtual void SCOnDocumentFilterChanged(ApplicationEvent evt, IDocumentFilterViewModel oldFilter, IDocumentFilterViewModel newFilter)
        {
            UnsubscribeDocumentFilterEvents(oldFilter);
            SubscribeDocumentFilterEvents(newFilter);

            if (newFilter != null)
            {
                allowedFileTypes = newFilter.FileTypes.ObservedEntities.Select(c => c.FileTypeID).ToHashSet();
                allowedKeyWords = newFilter.KeyWords.ObservedEntities.Select(c => c.KeyWordID).ToHashSet();
                allowedKinds = newFilter.Kinds.ObservedEntities.Select(c => c.KindID).ToHashSet();
                allowedOrganizations  = newFilter.Organizations.ObservedEntities.Select(c => c.OrganizationID).ToHashSet();
                allowedPersons = newFilter.Persons.ObservedEntities.Select(c => c.PersonID).ToHashSet();
            }
            else
            {
                allowedFileTypes = null;
                allowedKeyWords = null;
                allowedKinds = null;
                allowedOrganizations = null;
                allowedPersons = null;
            }

            UpdateAllowedCategories();
        }

        /// <summary>
        /// Moves the collection listener to the new list and rebuilds the tree, which in turn
        /// recomputes the allowed categories and raises Changed.
        /// </summary>
        protected virtual void SCOnCategoriesChanged(ApplicationEvent evt, IEntityListViewModel<ICategoryViewModel>? oldCategories, IEntityListViewModel<ICategoryViewModel>? newCatetories)
        {
            UnsubscribeCategoryEvents(oldCategories);
            SubscribeCategoryEvents(newCatetories);

            UpdateCategoryHierarchy();
        }

        #endregion

    }

}
