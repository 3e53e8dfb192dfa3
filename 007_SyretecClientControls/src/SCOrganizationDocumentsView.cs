/*
 * Shows an organization's documents in a table with a document filter. The typed SCDataContext
 * holds the view model. When the template is applied, SCOnApplyTemplate first initializes that
 * property and binds the filter to the view model's DocumentFilter. It then creates a filter
 * configuration button and a toggle button bound to the same DocumentFilter. Finally it hands the
 * buttons and the filter to the PART_EtvDocuments table, together with the documents list and the
 * grid configuration. The filter object is created once per control, so applying the template
 * again rebinds that same filter instead of making a new one.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Markup;
using CommandContainer = Syretec.Client.CommandContainer;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.StandardControls.DataEntryControls;
using Syretec.General.Trace;
using Syretec.Client.ViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.Controls {
    [TemplatePart(Name = PART_EtvDocuments, Type = typeof(SCEntityTableViewer))]
    public class SCOrganizationDocumentsView : Control, IControlWithTypedDataContext<OrganizationDocumentsControlViewModel> {
        public static readonly DependencyProperty SCDataContextProperty;
        public const string PART_EtvDocuments = "PART_EtvDocuments";

        private static readonly Type ThisClass;

        /// <summary>
        /// One instance per control, shared by the filter binding, the apply toggle button and the
        /// table's custom filter, so all three act on the same object.
        /// </summary>
        private readonly DocumentTableViewerFilter docFilter = DocumentTableViewerFilter.Create();

        public OrganizationDocumentsControlViewModel SCDataContext {
            set {
                SetValue(SCDataContextProperty, value);
            }
            get {
                return (OrganizationDocumentsControlViewModel)GetValue(SCDataContextProperty);
            }
        }

        static SCOrganizationDocumentsView() {
            ThisClass = typeof(SCOrganizationDocumentsView);

            SCDataContextProperty = SCControl.RegisterSCDataContextProperty<SCOrganizationDocumentsView, OrganizationDocumentsControlViewModel>();

            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
        }

        protected virtual void SCOnApplyTemplate(ApplicationEvent evt) {
            base.OnApplyTemplate();

            // Runs before the bindings below, whose paths all start at SCDataContext.
            SCControl.InitSCDataContextProperty(this);

            docFilter.SCBindFilterConfig(this, c => c.SCDataContext.DocumentFilter);

            SCDocumentFilterConfigButton filterConfig = new SCDocumentFilterConfigButton();
            SCControl.SetBinding(filterConfig, SCDocumentFilterConfigButton.SCFilterProperty, this, c => c.SCDataContext.DocumentFilter);

            SCFilterApplyToggleButton filterApply = new SCFilterApplyToggleButton(docFilter);
            // Two-way, so toggling the button writes IsFilterApplied back to the view model's
            // filter.
            SCControl.SetBinding(filterApply, ToggleButton.IsCheckedProperty, this, c => c.SCDataContext.DocumentFilter.IsFilterApplied, BindingMode.TwoWay);

            SCEntityTableViewer etvDocuments = (SCEntityTableViewer)GetTemplateChild(PART_EtvDocuments);
            // The table takes its list type as an int, so the enum value is cast.
            etvDocuments.SCListType = (int)TableViewerListType.DataBound;
            etvDocuments.SCToolbarTrayName = CommandContainer.DocMgmtMenuNames.MENU_TOOLBAR_DOCUMENTS;
            etvDocuments.SCFilterConfigButton = filterConfig;
            etvDocuments.SCFilterApplyButton = filterApply;
            etvDocuments.SCCustomFilter = docFilter;
            SCControl.SetBinding(etvDocuments, SCTableViewer.SCListViewModelProperty, this, c => c.SCDataContext.Documents);
            SCControl.SetBinding(etvDocuments, SCTableViewer.SCGridViewConfigProperty, this, c => c.SCDataContext.GridViewConfig);
        }


        /// <summary>
        /// Sealed, so subclasses customize through the virtual SCOnApplyTemplate and cannot bypass
        /// the SCControl.OnApplyTemplate wrapper.
        /// </summary>
        public sealed override void OnApplyTemplate() {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }
    }
}
