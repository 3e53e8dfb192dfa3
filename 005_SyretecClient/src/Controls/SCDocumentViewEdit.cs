using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// View/edit control of a document: SCDocumentView while the document is viewed, SCDocumentEdit
    /// while it is edited. Both get the document on their SCDocument property; the edit form
    /// carries its own commands.
    /// </summary>
    public class SCDocumentViewEdit : SCEntityViewEdit
    {
        private readonly SCDocumentView view = new SCDocumentView();
        private readonly SCDocumentEdit edit = new SCDocumentEdit();

        public SCDocumentViewEdit()
        {
            SCControl.SetSimpleBinding(view, SCDocumentView.SCDocumentProperty, this, SCEntityProperty);
            SCControl.SetSimpleBinding(edit, SCDocumentEdit.SCDocumentProperty, this, SCEntityProperty);

            Content = view;
        }

        protected override void SCOnUserChangeModeChanged(ApplicationEvent evt, ViewModelChangeMode oldValue, ViewModelChangeMode newValue)
        {
            base.SCOnUserChangeModeChanged(evt, oldValue, newValue);
            Content = newValue == ViewModelChangeMode.None ? (object)view : edit;
        }
    }
}
