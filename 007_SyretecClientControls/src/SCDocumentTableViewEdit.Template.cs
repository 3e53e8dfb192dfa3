using System.Windows;
using System.Windows.Controls;

using Syretec.Client.ViewModels;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Template half of the document list: the date range filter, the kind of date it filters on,
    /// the load button, the info text (the date range as text) and the table of the documents (with
    /// the selected document beside it while the detail is shown), whose row count and rows are
    /// handed back to SCDocumentList.
    /// </summary>
    public partial class SCDocumentTableViewEdit
    {
        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            base.OnApplyTemplate();

            documentList = this.GetTemplateChild<SCEntityTableViewEditStandard>(PART_TableViewEdit);
            if (documentList != null)
            {
                // Beside the table the selected document is shown for viewing and editing.
                documentList.SCEntityName = Syretec.Database.Entities.Document.ENTITY_NAME;
                SCControl.SetBinding(documentList, SCTableViewer.SCListViewModelProperty, this, c => c.SCDocumentList.Documents);
                // The detail commands of the list show and hide the selected document.
                SCControl.SetBinding(documentList, SCEntityTableViewEditStandard.SCIsViewEditVisibleProperty, this, c => c.SCDocumentList.Presentation.IsDetailViewVisible);
                // The row count changes on the table (a dependency property), the list view model
                // takes it over.
                System.ComponentModel.DependencyPropertyDescriptor.FromProperty(SCTableViewer.SCItemCountProperty, typeof(SCTableViewer))
                    .AddValueChanged(documentList, DocumentListChangeNotifier_ValueChanged);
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
