/*
 * Shows the files of a storage location next to its directory tree and keeps the file table and
 * the view model in step. SCOnApplyTemplate binds the tree to the view model's directory tree and
 * the two check boxes to IncludeSubdirectories and ShowExcludedItems. It also binds the selected
 * directory path and both flags to a private TableViewerFilter, which the file table uses as its
 * custom filter. The table's available-items provider and item count flow back into two
 * getter-only dependency properties. Their change callbacks, the data-context callback and the end
 * of template setup all call SCUpdateViewModel, which copies both values into the view model.
 */
using Syretec.Client.Binders;
using Syretec.Client.CommandContainer;
using Syretec.Client.EntityViewModels;
using Syretec.Client.StandardControls.Shared;
using Syretec.Client.ViewModels;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System;
using System.IO;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;


namespace Syretec.Client.Controls
{
    [TemplatePart(Name = PART_TblFiles, Type = typeof(SCEntityTableViewer))]
    [TemplatePart(Name = PART_TreeDirectories, Type = typeof(SCTreeViewStandard<StorageLocationDirectoryTreeItemViewModel>))]
    [TemplatePart(Name = PART_ChkIncludeSubdirectories, Type = typeof(SCCheckBox))]
    [TemplatePart(Name = PART_ChkShowExcludedItems, Type = typeof(SCCheckBox))]
    [TemplatePart(Name = PART_TxtDirectoryPath, Type = typeof(SCTextBlock))]
    [TemplatePart(Name = PART_EccDate          , Type  = typeof(SCEntityColumn<Document, SCDocRVTableViewer_ViewModel_Document, DateTime?>))]
    [TemplatePart(Name = PART_EccKind          , Type  = typeof(SCEntityColumn<Document, SCDocRVTableViewer_ViewModel_Document, string>))]
    [TemplatePart(Name = PART_EccKeyWord       , Type  = typeof(SCEntityColumn<Document, SCDocRVTableViewer_ViewModel_Document, string>))]
    [TemplatePart(Name = PART_EccCategory      , Type  = typeof(SCEntityColumn<Document, SCDocRVTableViewer_ViewModel_Document, string>))]
    [TemplatePart(Name = PART_EccOrganization  , Type  = typeof(SCEntityColumn<Document, SCDocRVTableViewer_ViewModel_Document, string>))]
    [TemplatePart(Name = PART_EccPerson        , Type  = typeof(SCEntityColumn<Document, SCDocRVTableViewer_ViewModel_Document, string>))]
    public class SCStorageLocationFilesView : System.Windows.Controls.Control,
        IControlWithTypedDataContext<StorageLocationEvalControlViewModel>
    {
        /// <summary>
        /// Names must match the x:Name values in the template, because SCOnApplyTemplate looks
        /// parts up by these strings and casts them to the attribute types.
        /// </summary>
        public const string PART_TblFiles = "PART_TblFiles";
        public const string PART_TreeDirectories = "PART_TreeDirectories";
        public const string PART_ChkIncludeSubdirectories = "PART_ChkIncludeSubdirectories";
        public const string PART_ChkShowExcludedItems = "PART_ChkShowExcludedItems";
        public const string PART_TxtDirectoryPath = "PART_TxtDirectoryPath";
        public const string PART_EccDate = "PART_EccDate";
        public const string PART_EccKind = "PART_EccKind";
        public const string PART_EccKeyWord = "PART_EccKeyWord";
        public const string PART_EccCategory = "PART_EccCategory";
        public const string PART_EccOrganization = "PART_EccOrganization";
        public const string PART_EccPerson = "PART_EccPerson";

        #region Constructor

#pragma warning disable SCFullCtorGenerator1

        #endregion

        static readonly Type ThisClass = typeof(SCStorageLocationFilesView);

        /// <summary>
        /// The change callback forwards to SCOnDataContextChanged, so a newly assigned view model
        /// immediately receives the current selection values.
        /// </summary>
        public static readonly DependencyProperty SCDataContextProperty = SCControl.RegisterSCDataContextProperty<SCStorageLocationFilesView, StorageLocationEvalControlViewModel>(
            (c, evt, oldVal, newVal) =>
            {
                c.SCOnDataContextChanged(evt, oldVal, newVal);
            });

        public StorageLocationEvalControlViewModel SCDataContext
        {
            get => (StorageLocationEvalControlViewModel)GetValue(SCDataContextProperty);
            set => SetValue(SCDataContextProperty, value);
        }

        #region DependencyProperty SCSelectedFilesCount

        /// <summary>
        /// Has only a getter: it takes its value from the file table's item count through the
        /// binding made in SCOnApplyTemplate, and each change pushes the new count into the view
        /// model.
        /// </summary>
        public static readonly DependencyProperty SCSelectedFilesCountProperty = DependencyProperty.Register(
            nameof(SCSelectedFilesCount),
            typeof(int),
            ThisClass,
            new FrameworkPropertyMetadata()
            {
                PropertyChangedCallback = (DependencyObject sender, DependencyPropertyChangedEventArgs args) =>
                {
                    SCControl.OnSCPropertyChanged<SCStorageLocationFilesView, int>(sender, args, (c, evt, oldVal, newVal) =>
                    {
                        c.SCOnelectedFilesCountChanged(evt, oldVal, newVal);
                    });
                }
            });
        public int SCSelectedFilesCount
        {
            get => (int)GetValue(SCSelectedFilesCountProperty);  
        }
        #endregion
        #region DependencyProperty SCSelectedFiles

        /// <summary>
        /// Also getter-only: it receives the file table's available-items provider by binding, and
        /// its callback copies the provider into the view model's SelectedFiles.
        /// </summary>
        public static readonly DependencyProperty SCSelectedFilesProperty = DependencyProperty.Register(
            nameof(SCSelectedFiles),
            typeof(IAvailableItemsProvider),
            ThisClass,
            new FrameworkPropertyMetadata()
            {
                PropertyChangedCallback = (DependencyObject sender, DependencyPropertyChangedEventArgs args) => 
                {
                    SCControl.OnSCPropertyChanged<SCStorageLocationFilesView, IAvailableItemsProvider>(sender, args, (c, evt, oldVal, newVal) =>
                    {
                        c.SCOnSelectedFilesChanged(evt, oldVal, newVal);
                    });
                }
            });

        public IAvailableItemsProvider SCSelectedFiles
        {
            get => (IAvailableItemsProvider)GetValue(SCSelectedFilesProperty);
        }
#endregion
#pragma warning restore SCFullCtorGenerator1



        static SCStorageLocationFilesView()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
        }

        /// <summary>
        /// Copies both mirrored values into the current view model. The null check covers callbacks
        /// that fire before a data context is set; the values then stay on the control until a view
        /// model arrives and SCOnDataContextChanged copies them. Example: with an item count of 3
        /// and a view model assigned later, that view model's CountSelectedFiles becomes 3 on
        /// assignment.
        /// </summary>
        private void SCUpdateViewModel(ApplicationEvent evt)
        {
            if (SCDataContext  != null)
            {
                SCDataContext.CountSelectedFiles = SCSelectedFilesCount;
                SCDataContext.SelectedFiles      = SCSelectedFiles;
            }
        }
        /// <summary>
        /// Only the new view model receives the values; the old one keeps whatever was last written
        /// to it.
        /// </summary>
        protected virtual void SCOnDataContextChanged(ApplicationEvent evt, StorageLocationEvalControlViewModel? oldValue, StorageLocationEvalControlViewModel? newVale)
        {
            SCUpdateViewModel(evt);
        }

        protected virtual void SCOnelectedFilesCountChanged(ApplicationEvent evt, int oldValue, int newValue)
        {
            SCUpdateViewModel(evt);
        }

        protected virtual void SCOnSelectedFilesChanged(ApplicationEvent evt, IAvailableItemsProvider? oldValue, IAvailableItemsProvider? newValue)
        {
            SCUpdateViewModel(evt);
        }


        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            // Calls Control.OnApplyTemplate, not the sealed override, so it does not recurse.
            base.OnApplyTemplate();

            // Runs before any binding is created; all binding paths below start at SCDataContext.
            SCControl.InitSCDataContextProperty<StorageLocationEvalControlViewModel>(this);
            /* RegisterInit */

            /// DirectoryTree
            var ttsDirectoryTree = (SCTreeViewStandard<StorageLocationDirectoryTreeItemViewModel>)GetTemplateChild(PART_TreeDirectories);
            // The root items of the view model's directory tree feed the tree through their
            // ItemsView.
            SCControl.SetBinding(ttsDirectoryTree, ItemsControl.ItemsSourceProperty, this, c => c.SCDataContext.DirectoryTree.RootItems.ItemsView);
            /// ContextMenu 
            ttsDirectoryTree.SCItemContextMenuName = DocMgmtMenuNames.MENU_CTX_STORLOC_DIR;
            // OneWayToSource: the tree writes the context of its selected item into the view model
            // and never reads it back. Tree items use the context menu named in the line above.
            SCControl.SetBinding(ttsDirectoryTree,
                SCTreeViewStandard<StorageLocationDirectoryTreeItemViewModel>.SCSelectedTreeItemContextProperty,
                this, c => c.SCDataContext.DirectoryTree.SelectedItemContext, BindingMode.OneWayToSource);


            /// IncludeSubdirectories
            SCControl.SetBinding((SCCheckBox)GetTemplateChild(PART_ChkIncludeSubdirectories), ToggleButton.IsCheckedProperty, this, c => c.SCDataContext.IncludeSubdirectories, BindingMode.TwoWay);
            /// ShowExcludedItems
            SCControl.SetBinding((SCCheckBox)GetTemplateChild(PART_ChkShowExcludedItems), ToggleButton.IsCheckedProperty, this, c => c.SCDataContext.ShowExcludedItems, BindingMode.TwoWay);

            /// Filter 
            SCControl.SetBinding(filter, TableViewerFilter.SCParentPathProperty, this, c => c.SCDataContext.DirectoryTree.SelectedItem.Directory.FilePath);
            // Together with the parent-path binding above, these give the filter the selected
            // directory's file path and both check-box flags, and each change raises its Changed
            // event. The flags are also bound two-way to the check boxes, so ticking a box changes
            // the view model and, through it, the filter.
            SCControl.SetBinding(filter, TableViewerFilter.SCIncludeSubdirectoriesProperty, this, c => c.SCDataContext.IncludeSubdirectories);
            SCControl.SetBinding(filter, TableViewerFilter.SCShowExcludedItemsProperty, this, c => c.SCDataContext.ShowExcludedItems);
            // Shows the same selected directory path that the filter uses as its parent path.
            SCControl.SetBinding((SCTextBlock)GetTemplateChild(PART_TxtDirectoryPath), TextBlock.TextProperty, this, c => c.SCDataContext.DirectoryTree.SelectedItem.Directory.FilePath);


            /// Files
            var tblFiles = (SCEntityTableViewer)GetTemplateChild(PART_TblFiles);
            
            // The view model's file list fills the table.
            SCControl.SetBinding(tblFiles, SCTableViewer.SCListViewModelProperty, this, c => this.SCDataContext.Files);
            tblFiles.SCListType = SCTableViewer.ListTypes.TableDataControl;
            // The long-lived filter field decides which files are visible.
            tblFiles.SCCustomFilter = filter;
            tblFiles.SCToolbarTrayName = DocMgmtMenuNames.MENU_TOOLBAR_FILES;

            // These bindings are the only source of the two getter-only properties, and their
            // change callbacks keep the view model in step afterwards.
            SCControl.SetSimpleBinding( this, SCSelectedFilesProperty,       tblFiles, SCTableViewer.SCAvailableItemsProviderProperty);
            SCControl.SetSimpleBinding( this, SCSelectedFilesCountProperty,  tblFiles, SCTableViewer.SCItemCountProperty);

            /* RegisterBindings */


            // Initial update of the view model (for SelectedFiles and SelectedFilesCount).
            SCUpdateViewModel(evt);
        }

        /// <summary>
        /// Sealed; subclasses extend setup by overriding SCOnApplyTemplate, which
        /// SCControl.OnApplyTemplate receives together with the tracer.
        /// </summary>
        public sealed override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(
                Tracer.Instance,
                this,
                ThisClass,
                SCOnApplyTemplate);
        }

        /// <summary>
        /// Derives from DependencyObject so its three settings can be binding targets. It
        /// implements ITableViewerItemFilter through the Changed event and the object overload of
        /// IsVisible.
        /// </summary>
        private class TableViewerFilter : DependencyObject, ITableViewerItemFilter
        {
            static readonly Type ThisClass = typeof(TableViewerFilter);
            #region DependencyProperty SCParentPath

            /// <summary>
            /// A change to any of the three properties goes through SCControl.OnSCPropertyChanged
            /// to a handler that raises Changed.
            /// </summary>
            public static readonly DependencyProperty SCParentPathProperty = DependencyProperty.Register(
                nameof(SCParentPathProperty), 
                typeof(string), 
                ThisClass,
                new FrameworkPropertyMetadata()
                {
                    PropertyChangedCallback = (sender, args) =>
                    {
                        SCControl.OnSCPropertyChanged<TableViewerFilter, string?>(sender, args, (c, oldval, newval) =>
                        {
                            c.SCOnParentPathChanged(oldval, newval);
                        });
                    }
                });

            public string? SCParentPath
            {
                get => (string?)GetValue(SCParentPathProperty);
                set => SetValue(SCParentPathProperty, value);
            }
            #endregion
            #region DependencyProperty SCIncludeSubdirectories

            public static readonly DependencyProperty SCIncludeSubdirectoriesProperty = DependencyProperty.Register(
            nameof(SCIncludeSubdirectories), 
            typeof(bool), 
            ThisClass,
            new FrameworkPropertyMetadata()
            {
                PropertyChangedCallback = (sender, args) =>
                {
                    SCControl.OnSCPropertyChanged<TableViewerFilter, bool>(sender, args, (c, oldval, newval) =>
                    {
                        c.SCOnIncludeSubdirectoriesChanged(oldval, newval);
                    });
                }
            });

            public bool SCIncludeSubdirectories
            {
                get => (bool)GetValue(SCIncludeSubdirectoriesProperty);
                set => SetValue(SCIncludeSubdirectoriesProperty, value);
            }
            #endregion
            #region DependencyProperty SCShowExcludedItems

            public static readonly DependencyProperty SCShowExcludedItemsProperty = DependencyProperty.Register(
               nameof(SCShowExcludedItems), 
               typeof(bool), 
               ThisClass,
                new FrameworkPropertyMetadata()
                {
                    PropertyChangedCallback = (sender, args)  =>
                    {
                        SCControl.OnSCPropertyChanged<TableViewerFilter, bool>(sender, args, (c, oldVal, newVal) =>
                        {
                            c.SCOnShowExcluedItemsChanged(oldVal, newVal);
                        });
                    }
                });

            public bool SCShowExcludedItems
            {
                get => (bool)GetValue(SCShowExcludedItemsProperty);
                set => SetValue(SCShowExcludedItemsProperty, value);
            }
            #endregion
            /// <summary>
            /// Raised with plain EventArgs whenever the parent path or either flag changes; the old
            /// and new values are not passed on.
            /// </summary>
            public event EventHandler<EventArgs>? Changed;
            protected void SCOnParentPathChanged(string? oldValue, string? newValue)
            {
                OnChanged();
            }
            protected void SCOnIncludeSubdirectoriesChanged(bool oldValue, bool newValue)
            {
                OnChanged();
            }
            protected void SCOnShowExcluedItemsChanged(bool oldValue, bool newValue)
            {
                OnChanged();
            }

            protected void OnChanged()
            {
                // The null-conditional call does nothing when nobody has subscribed.
                Changed?.Invoke(this, new EventArgs());
            }

            /// <summary>
            /// Rules are checked in order, and each one rejects early. Example with parent path
            /// D:\A and \ as separator: D:\A\x.pdf passes, and so does D:\a\x.pdf, because the
            /// prefix test ignores case. D:\A itself is rejected by the length check. D:\AB\x.pdf
            /// matches the prefix but fails the separator check.
            /// </summary>
            protected bool IsVisible(StorageLocationFileViewModel item)
            {
                /* The parent path is not set, everything is considered as invisible. */
                if (string.IsNullOrEmpty(SCParentPath))
                {
                    return false;
                }

                // With ShowExcludedItems off, any Exclusion other than ExclusionType.None hides
                // the file before the path checks run.
                if (SCShowExcludedItems == false)
                {
                    /* Excluded items are hidden. */
                    if (item.Exclusion != ExclusionType.None)
                    {
                        return false;
                    }
                }

                /* The file path has to start with the parent path. */
                if (item.FilePath.StartsWith(SCParentPath, StringComparison.OrdinalIgnoreCase) == false)
                {
                    return false;
                }

                /* Parent path determines a directory, not a path or a file path, file name or file extension. Path whose path is equal to the parent path do not pass. */
                if (item.FilePath.Length <= SCParentPath.Length)
                {
                    // Besides rejecting the directory itself, this check guarantees that the index
                    // read in the next check lies inside FilePath. Without it, a path of the same
                    // length as the parent would throw.
                    return false;
                }

                /* The sub strings are not separated with a dir separator but continued by a letter or similar. Excluded */
                if (item.FilePath[SCParentPath.Length] != Path.DirectorySeparatorChar)
                {
                    return false;
                }

                // With IncludeSubdirectories set, a deeper file such as D:\A\B\x.pdf also passes.
                if (SCIncludeSubdirectories)
                {
                    /* If yes, include it */
                    return true;
                }

                /* Find the index of the first of all the following directory separator char (path separators). if this exists, it's a subdirectory (path separator) and excluded */
                int i = SCParentPath.Length + 1;
                // Otherwise, any further separator after the one at SCParentPath.Length means a
                // deeper level. For D:\A\B\x.pdf the scan starts at index 5 and finds a separator
                // at index 6, so the file is hidden.
                while (i < item.FilePath.Length)
                {
                    if (item.FilePath[i++] == Path.DirectorySeparatorChar)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Entry point for the table: items of any other type, and null, are hidden.
            /// </summary>
            public bool IsVisible(object item)
            {
                if (!(item is StorageLocationFileViewModel file))
                {
                    return false;
                }
                return IsVisible(file);
            }
        }
        /// <summary>
        /// Created with the control, before any template is applied, so each template application
        /// rebinds this same instance.
        /// </summary>
        private TableViewerFilter filter = new TableViewerFilter(); // For preserving settings when data context has changed.
    }
}
