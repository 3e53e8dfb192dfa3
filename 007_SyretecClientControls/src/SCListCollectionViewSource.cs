using System;
using System.Collections;
using System.Windows;
using System.Windows.Data;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Sorted view of the entities of a list view model, for lists that show them in an order of
    /// their own (e.g. channels by type): SCListView follows the entities of SCListViewModel and
    /// is sorted by SCCustomSort.
    /// </summary>
    public class SCListCollectionViewSource : DependencyObject
    {
        private static readonly Type ThisClass = typeof(SCListCollectionViewSource);

        public static readonly DependencyProperty SCListViewModelProperty = DependencyProperty.Register(
            nameof(SCListViewModel), typeof(object), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => ((SCListCollectionViewSource)sender).SCOnListViewModelChanged(args.NewValue)
            });

        /// <summary>
        /// The entities of the list view model, bound by name so any entity list fits.
        /// </summary>
        private static readonly DependencyProperty SCEntitiesProperty = DependencyProperty.Register(
            "SCEntities", typeof(IList), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => ((SCListCollectionViewSource)sender).SCOnEntitiesChanged((IList)args.NewValue)
            });

        private static readonly DependencyPropertyKey SCListViewPropertyKey = DependencyProperty.RegisterReadOnly(
            nameof(SCListView), typeof(ListCollectionView), ThisClass, new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty SCListViewProperty = SCListViewPropertyKey.DependencyProperty;

        public object SCListViewModel
        {
            get { return GetValue(SCListViewModelProperty); }
            set { SetValue(SCListViewModelProperty, value); }
        }

        public ListCollectionView SCListView => (ListCollectionView)GetValue(SCListViewProperty);

        /// <summary>
        /// Order of the entities in the view.
        /// </summary>
        public IComparer SCCustomSort { get; set; }

        /// <summary>
        /// Applies SCCustomSort to the view; views made for later entity lists take it too.
        /// </summary>
        public void SCBindProperties()
        {
            ListCollectionView view = SCListView;
            if (view != null)
            {
                view.CustomSort = SCCustomSort;
            }
        }

        private void SCOnListViewModelChanged(object listViewModel)
        {
            if (listViewModel == null)
            {
                BindingOperations.ClearBinding(this, SCEntitiesProperty);
                return;
            }
            BindingOperations.SetBinding(this, SCEntitiesProperty, new Binding("ObservedEntities") { Source = listViewModel, Mode = BindingMode.OneWay });
        }

        private void SCOnEntitiesChanged(IList entities)
        {
            ListCollectionView view = null;
            if (entities != null)
            {
                view = new ListCollectionView(entities);
                if (SCCustomSort != null)
                {
                    view.CustomSort = SCCustomSort;
                }
            }
            SetValue(SCListViewPropertyKey, view);
        }
    }
}
