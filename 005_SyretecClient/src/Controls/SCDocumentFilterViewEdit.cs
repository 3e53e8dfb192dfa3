using Syretec.Client.CommandContainer;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// View/edit control of a document filter: SCDocumentFilterView while the filter is viewed,
    /// SCDocumentFilterEdit while it is edited; the form saves with the save command. Both get the
    /// filter on their SCDocumentFilter property.
    /// </summary>
    public class SCDocumentFilterViewEdit : SCEntityViewEdit
    {
        private readonly SCDocumentFilterView view = new SCDocumentFilterView();
        private readonly SCDocumentFilterEdit edit = new SCDocumentFilterEdit();

        public SCDocumentFilterViewEdit()
        {
            SCControl.SetSimpleBinding(view, SCDocumentFilterView.SCDocumentFilterProperty, this, SCEntityProperty);
            SCControl.SetSimpleBinding(edit, SCDocumentFilterEdit.SCDocumentFilterProperty, this, SCEntityProperty);
            edit.SCAppCmdNameSave = StandardCmdNames.CMD_SAVE;

            Content = view;
        }

        protected override void SCOnUserChangeModeChanged(ApplicationEvent evt, ViewModelChangeMode oldValue, ViewModelChangeMode newValue)
        {
            base.SCOnUserChangeModeChanged(evt, oldValue, newValue);
            Content = newValue == ViewModelChangeMode.None ? (object)view : edit;
        }
    }
}
