/*
 * Control that lists the documents of one category in an entity table viewer, filtering its rows
 * through two combined filters. A nested filter is bound to the category ID and to the
 * exclude-subcategories flag of the data context. When the flag is set, it keeps only documents
 * assigned directly to that category. A DocumentTableViewerFilter applies the user's document
 * filter configuration. On template application the control wires a checkbox to the flag, creates
 * a filter configuration button and an apply toggle, and hands the table viewer both filters, both
 * buttons, and the list and grid configuration.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModels;
using Syretec.Client.Composition;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Syretec.Client.Commands;
using Syretec.Client.CommandContainer;
using Syretec.General.Trace;
using Syretec.Client.Standard.Composition;
using Syretec.Client.ViewModels.Filtering;

namespace Syretec.Client.Controls
{
    public class SCCategoryDocumentsView : Control, IControlWithTypedDataContext<CategoryDocumentsControlViewModel>
    {


        private static readonly Type ThisClass = typeof(SCCategoryDocumentsView);

        public static readonly DependencyProperty SCDataContextProperty = SCControl.RegisterSCDataContextProperty<SCCategoryDocumentsView, CategoryDocumentsControlViewModel>();


        public const string PART_EtvDocuments = "PART_EtvDocuments";
        public const string PART_ChkExcludesubcategories = "PART_ChkExcludesubcategories";


        static SCCategoryDocumentsView()
        {


            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));

        }

        /// <summary>
        /// Item filter whose two settings are dependency properties so they can be bound; a change
        /// to either one raises Changed.
        /// </summary>
        class TableViewerFilter : DependencyObject, ITableViewerItemFilter
        {
            private static readonly Type ThisClass = typeof(TableViewerFilter);

            public static DependencyProperty SCCategoryIDProperty = DependencyProperty.Register(nameof(SCCategoryID), typeof(long), ThisClass,
               new FrameworkPropertyMetadata() { PropertyChangedCallback = (sender, e) => { SCControl.OnSCPropertyChanged<TableViewerFilter, long>(sender, e, (c, evt, oldValue, newValue) => c.SCOnCategoryIDChanged(evt, oldValue, newValue)); } });

            public static DependencyProperty SCExcludeSubcategoriesProperty = DependencyProperty.Register(nameof(SCExcludeSubcategories), typeof(bool), ThisClass,
                new FrameworkPropertyMetadata() { PropertyChangedCallback = (sender, e) => { SCControl.OnSCPropertyChanged<TableViewerFilter, bool>(sender, e, (c, evt, oldValue, newValue) => c.SCOnExcludeSubcategoriesChanged(evt, oldValue, newValue)); } });

                /// <summary>
                /// Raises Changed after a setting changes; the null-conditional call covers the
                /// case where nobody has subscribed.
                /// </summary>
                private void OnChanged()
            {
                this.Changed?.Invoke(this, EventArgs.Empty);
            }

            protected virtual void SCOnCategoryIDChanged(ApplicationEvent evt, long oldValue, long newValue)
            {
                OnChanged();
            }

            protected virtual void SCOnExcludeSubcategoriesChanged(ApplicationEvent evt, bool oldValue, bool newValue)
            {
                OnChanged();
            }

            /// <summary>
            /// When ExcludeSubcategories is false, every document passes. Otherwise a document
            /// passes only if one of its categories has exactly SCCategoryID. For example, with ID
            /// 5, a document in categories 5 and 9 is shown, while one only in category 9 is
            /// hidden.
            /// </summary>
            protected bool IsVisible(IDocumentViewModel document)
            {
                if (!this.SCExcludeSubcategories)
                {
                    return true;
                }
                return document.Categories.ObservedEntities.Any(c => c.CategoryID == this.SCCategoryID);
            }
            /// <summary>
            /// Entry point used by the table viewer. A null item, or any item that is not an
            /// IDocumentViewModel, is hidden; everything else is judged by the typed overload.
            /// </summary>
            public bool IsVisible(object item)
            {
                if (item == null)
                {
                    return false;
                }

                var d = item as IDocumentViewModel;
                if (d == null)
                {
                    return false;
                }

                return this.IsVisible(d);
            }

            public long SCCategoryID
            {
                get { return (long)GetValue(SCCategoryIDProperty); }
                set { SetValue(SCCategoryIDProperty, value); }
            }

            public bool SCExcludeSubcategories
            {
                get { return (bool)GetValue(SCExcludeSubcategoriesProperty); }
                set { SetValue(SCExcludeSubcategoriesProperty, value); }
            }

            public event EventHandler<EventArgs> Changed;
        }

        /// <summary>
        /// Both filters are created once per control and reused; template application only rebinds
        /// them.
        /// </summary>
        private readonly TableViewerFilter filter = new TableViewerFilter();

        private readonly DocumentTableViewerFilter docFilter = DocumentTableViewerFilter.Create();
        
        /// <summary>
        /// Initializes SCDataContext before any binding whose path starts at it. Template parts are
        /// cast directly, so the template must supply PART_ChkExcludesubcategories as an SCCheckBox
        /// and PART_EtvDocuments as an SCEntityTableViewer.
        /// </summary>
        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            // Template wird gerade erstmalig geladen
            base.OnApplyTemplate();

            SCControl.InitSCDataContextProperty(this);

            var chkExcludesubcategories = (SCCheckBox)this.GetTemplateChild(PART_ChkExcludesubcategories);

            // Two-way, so ticking the checkbox writes ExcludeSubcategories back to the data
            // context, and the filter binding below then picks up that same value.
            SCControl.SetBinding(chkExcludesubcategories, ToggleButton.IsCheckedProperty, this, c => c.SCDataContext.ExcludeSubcategories, BindingMode.TwoWay);


            SCControl.SetBinding(filter, TableViewerFilter.SCCategoryIDProperty, this, c => c.SCDataContext.Category.ID);
            SCControl.SetBinding(filter, TableViewerFilter.SCExcludeSubcategoriesProperty, this, c =>  this.SCDataContext.ExcludeSubcategories);

            // The document filter and the configuration button are bound to the same
            // DocumentFilter, so settings edited through the button reach the filter's
            // sub-filters.
            docFilter.SCBindFilterConfig(this, c => c.SCDataContext.DocumentFilter);

            // The two buttons are created in code each time the template is applied, rather than
            // taken from the template.
            var docFilterConfigButton = new SCDocumentFilterConfigButton();

            SCControl.SetBinding(docFilterConfigButton, SCDocumentFilterConfigButton.SCFilterProperty, this, c => c.SCDataContext.DocumentFilter);

            // The apply toggle receives the document filter instance itself, and its checked state
            // is two-way bound to IsFilterApplied.
            var applyFilterButton = new SCFilterApplyToggleButton(docFilter);

            SCControl.SetBinding(applyFilterButton, ToggleButton.IsCheckedProperty, this, c => c.SCDataContext.DocumentFilter.IsFilterApplied, BindingMode.TwoWay);

            var tvwDocuments = (SCEntityTableViewer)this.GetTemplateChild(PART_EtvDocuments);
            tvwDocuments.SCListType = (int)DocumentListType.ViewerMainControl;
            tvwDocuments.SCToolbarTrayName = DocMgmtMenuNames.MENU_TOOLBAR_DOCUMENTS;
            tvwDocuments.SCFilterConfigButton = docFilterConfigButton;
            tvwDocuments.SCFilterApplyButton = applyFilterButton;
            // The table viewer sees one filter that combines the category filter and the document
            // filter.
            tvwDocuments.SCCustomFilter = new CombinedTableViewerItemFilter(filter, docFilter);
            SCControl.SetBinding(tvwDocuments, SCTableViewer.SCListViewModelProperty, this, c => c.SCDataContext.Documents);
            SCControl.SetBinding(tvwDocuments, SCTableViewer.SCGridViewConfigProperty, this, c => c.SCDataContext.GridViewConfig);
        }

        public sealed override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }


        public CategoryDocumentsControlViewModel SCDataContext
        {
            get { return (CategoryDocumentsControlViewModel)GetValue(SCDataContextProperty); }
            set { SetValue(SCDataContextProperty, value); }
        }
    }
}
