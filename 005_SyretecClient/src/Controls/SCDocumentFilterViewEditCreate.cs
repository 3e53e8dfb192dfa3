using Syretec.Client.CommandContainer;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// View/edit control of a document filter that also enters a new one: while a new filter is
    /// entered, SCDocumentFilterEdit saves with the create command instead of the save command.
    /// </summary>
    public class SCDocumentFilterViewEditCreate : SCEntityViewEditCreate
    {
        private readonly SCDocumentFilterView view = new SCDocumentFilterView();
        private readonly SCDocumentFilterEdit edit = new SCDocumentFilterEdit();

        public SCDocumentFilterViewEditCreate()
        {
            SCControl.SetSimpleBinding(view, SCDocumentFilterView.SCDocumentFilterProperty, this, SCEntityProperty);
            SCControl.SetSimpleBinding(edit, SCDocumentFilterEdit.SCDocumentFilterProperty, this, SCEntityProperty);
            edit.SCAppCmdNameSave = StandardCmdNames.CMD_SAVE;

            Content = view;
        }

        protected override void SCOnUserChangeModeChanged(ApplicationEvent evt, ViewModelChangeMode oldValue, ViewModelChangeMode newValue)
        {
            base.SCOnUserChangeModeChanged(evt, oldValue, newValue);

            edit.SCAppCmdNameSave = newValue == ViewModelChangeMode.Create ? StandardCmdNames.CMD_CREATE_NEW_ITEM : StandardCmdNames.CMD_SAVE;
            Content = newValue == ViewModelChangeMode.None ? (object)view : edit;
        }
    }
}
