/*
 * Shows a person's documents in an entity table whose filtering is driven by the data context's
 * DocumentFilter. Once the template is applied, one DocumentTableViewerFilter per control is bound
 * to that filter configuration and handed both to a toggle button and to the table, so the button
 * and the table work on the same filter object. A config button and the toggle's checked state are
 * bound to the same DocumentFilter. The table's list and grid layout come from the data context.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

using Syretec.Client.CommandContainer;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    public class SCPersonDocumentsView : System.Windows.Controls.Control, IControlWithTypedDataContext<PersonDocumentsControlViewModel>
    {
        public const string PART_TblDocuments = "PART_TblDocuments";

        /// <summary>
        /// Assigned at the top of the static constructor because the metadata override below needs
        /// it.
        /// </summary>
        private static readonly System.Type ThisClass;

        /// <summary>
        /// One filter per instance rather than static, because it is bound to this control's data
        /// context and shared by the apply button and the table.
        /// </summary>
        private readonly DocumentTableViewerFilter docFilter = DocumentTableViewerFilter.Create();

        public static readonly DependencyProperty SCDataContextProperty;

        static SCPersonDocumentsView()
        {
            ThisClass = typeof(SCPersonDocumentsView);

            SCDataContextProperty = SCControl.RegisterSCDataContextProperty<SCPersonDocumentsView, PersonDocumentsControlViewModel>();

            // Makes WPF look up the default style keyed by this type, and that style supplies the
            // template that holds PART_TblDocuments.
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
        }

        /// <summary>
        /// Runs as the callback of the SCControl helper. base.OnApplyTemplate reaches Control's own
        /// implementation rather than the sealed override, so it does not re-enter the helper.
        /// Subclasses extend template setup here, since OnApplyTemplate itself is sealed.
        /// </summary>
        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            base.OnApplyTemplate();
            SCControl.InitSCDataContextProperty<PersonDocumentsControlViewModel>(this);

            docFilter.SCBindFilterConfig(this, c => c.SCDataContext.DocumentFilter);

            var configButton = new SCDocumentFilterConfigButton();
            SCControl.SetBinding(configButton, SCDocumentFilterConfigButton.SCFilterProperty, this, c => c.SCDataContext.DocumentFilter);

            var filterApplyButton = new SCFilterApplyToggleButton(docFilter);
            // Two-way, so toggling the button writes IsFilterApplied back to the data context's
            // filter.
            SCControl.SetBinding(filterApplyButton, ToggleButton.IsCheckedProperty, this, c => c.SCDataContext.DocumentFilter.IsFilterApplied, BindingMode.TwoWay);

            // The template must contain an SCEntityTableViewer under this name; if the part is
            // missing the result is null and the member writes below throw.
            var tblDocuments = (SCEntityTableViewer)this.GetTemplateChild(PART_TblDocuments);

            tblDocuments.SCListType = 0;
            tblDocuments.SCToolbarTrayName = DocMgmtMenuNames.MENU_TOOLBAR_DOCUMENTS;
            tblDocuments.SCFilterConfigButton = configButton;
            tblDocuments.SCFilterApplyButton = filterApplyButton;
            tblDocuments.SCCustomFilter = docFilter;
            SCControl.SetBinding(tblDocuments, SCTableViewer.SCListViewModelProperty, this, c => SCDataContext.Documents);
            SCControl.SetBinding(tblDocuments, SCTableViewer.SCGridViewConfigProperty, this, c => c.SCDataContext.GridViewConfig);
        }

        [SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers", Justification = "Controls use the event routing mechanism via System.Windows.EventManager if they need this event to be raised."), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public sealed override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }

        public PersonDocumentsControlViewModel SCDataContext
        {
            get { return (PersonDocumentsControlViewModel)this.GetValue(SCDataContextProperty); }
            set { this.SetValue(SCDataContextProperty, value); }
        }
    }
}
