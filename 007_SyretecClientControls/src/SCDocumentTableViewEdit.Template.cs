using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

using Syretec.Client.ViewModels;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Template half of the document list: the date range filter, the kind of date it filters on,
    /// the load button, the info text (the date range as text), the choice of a saved document
    /// filter and the table of the documents (with the selected document beside it while the
    /// detail is shown, and the buttons of the list's document filter), whose row count and rows
    /// are handed back to SCDocumentList. A row shows while it passes both the list's document
    /// filter (when applied) and the saved filter chosen.
    /// </summary>
    public partial class SCDocumentTableViewEdit
    {
        /// <summary>
        /// Name of the part that chooses a saved document filter.
        /// </summary>
        public const string PART_DocumentFilterSelect = nameof(PART_DocumentFilterSelect);

        /// <summary>
        /// The list's document filter; the table and the apply button use this same object.
        /// </summary>
        private readonly DocumentTableViewerFilter docFilter = DocumentTableViewerFilter.Create();

        /// <summary>
        /// The saved document filter chosen in PART_DocumentFilterSelect.
        /// </summary>
        private readonly TableViewerDocumentFilter savedFilter = new TableViewerDocumentFilter();

        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            base.OnApplyTemplate();

            documentList = this.GetTemplateChild<SCEntityTableViewEditStandard>(PART_TableViewEdit);
            if (documentList != null)
            {
                // Beside the table the selected document is shown for viewing and editing.
                documentList.SCEntityName = Syretec.Database.Entities.Document.ENTITY_NAME;
                // The filter buttons are built in code and handed to the table, and the filters are
                // its custom filter before the list is bound.
                docFilter.SCBindFilterConfig(this, c => c.SCDocumentList.DocumentFilter);
                var filterConfig = new SCDocumentFilterConfigButton();
                SCControl.SetBinding(filterConfig, SCDocumentFilterConfigButton.SCFilterProperty, this, c => c.SCDocumentList.DocumentFilter);
                var filterApply = new SCFilterApplyToggleButton(docFilter);
                SCControl.SetBinding(filterApply, ToggleButton.IsCheckedProperty, this, c => c.SCDocumentList.DocumentFilter.IsFilterApplied, BindingMode.TwoWay);
                documentList.SCFilterConfigButton = filterConfig;
                documentList.SCFilterApplyButton = filterApply;
                documentList.SCCustomFilter = new CombinedTableViewerItemFilter(docFilter, savedFilter);
                SCControl.SetBinding(documentList, SCTableViewer.SCListViewModelProperty, this, c => c.SCDocumentList.Documents);
                // The detail commands of the list show and hide the selected document.
                SCControl.SetBinding(documentList, SCEntityTableViewEditStandard.SCIsViewEditVisibleProperty, this, c => c.SCDocumentList.Presentation.IsDetailViewVisible);
                // The row count changes on the table (a dependency property), the list view model
                // takes it over.
                System.ComponentModel.DependencyPropertyDescriptor.FromProperty(SCTableViewer.SCItemCountProperty, typeof(SCTableViewer))
                    .AddValueChanged(documentList, DocumentListChangeNotifier_ValueChanged);
            }

            // The saved filter follows the choice; its categories take their sub-categories along.
            if (this.GetTemplateChild<SCDocumentFilterSelectView>(PART_DocumentFilterSelect) is SCDocumentFilterSelectView filterSelect)
            {
                SCControl.SetBinding(savedFilter, TableViewerDocumentFilter.SCDocumentFilterProperty, filterSelect, c => c.SCSelectedDocumentFilter);
                SCControl.SetBinding(savedFilter, TableViewerDocumentFilter.SCCategoriesProperty, this, c => c.SCDocumentList.DocumentFilter.CategoryFilter.CategoryList);
            }

            if (this.GetTemplateChild<SCTextBlock>(PART_TxtInfo) is SCTextBlock txtInfo)
            {
                binderDateFilter.SetBinding(txtInfo, SCTextBlock.SCTextProperty, this);
            }

            // The date filter of the list and the kind of date it filters on.
            if (this.GetTemplateChild<SCDateFilter2>(PART_DateFilter2) is SCDateFilter2 dateFilter)
            {
                SCControl.SetBinding(dateFilter, SCDateFilterBase.SCFilterProperty, this, c => c.SCDocumentList.DateFilter);
            }

            if (this.GetTemplateChild<SCDocumentDateTypeComboBox>(PART_CboDateType) is SCDocumentDateTypeComboBox cboDateType)
            {
                SCControl.SetBinding(cboDateType, SCDocumentDateTypeComboBox.SCValueProperty, this, c => c.SCDocumentList.DateType, System.Windows.Data.BindingMode.TwoWay);
            }

            // The button loads the documents of the date range (the load command of the list).
            if (this.GetTemplateChild<SCButton>(PART_BtnDocsLoad) is SCButton btnLoad)
            {
                btnLoad.SCCommandName = CommandContainer.DocMgmtCmdNames.CMD_DOCLIST_LOAD;
            }

            SCUpdateFromDocumentList();
            documentListChangeNotifier.SubscribePropertyChanges(SCDocumentList, SCUpdateFromDocumentList, c => c.Documents);
        }

        private void DocumentListChangeNotifier_ValueChanged(object sender, System.EventArgs e)
        {
            SCUpdateFromDocumentList();
        }
    }
}
