using Syretec.Client.CommandContainer;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Template half of the simple storage location form: name, definition (the directory, chosen
    /// with the select button), start date, description and the file types to evaluate, in an edit
    /// frame whose save command is SCAppCmdNameSave.
    /// </summary>
    public partial class SCStorageLocationSimpleEdit
    {
        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            base.OnApplyTemplate();

            SCControl.SetSimpleBinding(this.GetTemplateChild<SCDataEditFrame>(PART_DeFrame), SCDataEditFrame.SCAppCmdNameSaveProperty, this, SCAppCmdNameSaveProperty);

            txtName = this.GetTemplateChild<SCTextBox>(PART_TxtName);
            txtName?.SCSetBindingDataEntry(evt, this, c => c.SCStorageLocation.Name);
            this.GetTemplateChild<SCTextBox>(PART_TxtDefinition)?.SCSetBindingDataEntry(evt, this, c => c.SCStorageLocation.Definition);
            this.GetTemplateChild<SCRichTextEditor>(PART_RteDescription)?.SCSetBindingDataEntry(this, c => c.SCStorageLocation.Description);
            this.GetTemplateChild<SCDatePicker>(PART_DpStartDate)?.SCBindDataEntry(this, c => c.SCStorageLocation.DateStartDocument);

            // The select button runs the command that lets the user pick the directory.
            if (this.GetTemplateChild<SCButton>(PART_BtnSelect) is SCButton btnSelect)
            {
                btnSelect.SCCommandName = DocMgmtCmdNames.CMD_STORLOCDEF_LOV;
            }

            if (this.GetTemplateChild<SCEntityTableViewer>(PART_TblSelFileTypes) is SCEntityTableViewer tblFileTypes)
            {
                tblFileTypes.SCListType = SCEntityViewFlavor.FLAVOUR_ISOLATED;
                SCControl.SetBinding(tblFileTypes, SCTableViewer.SCListViewModelProperty, this, c => c.SCStorageLocationFileTypes);
            }
        }
    }
}
