/*
 * Shows the person of a document–person link in a drop view's text block.
 * DocMgmtNameHelper.GetPersonFullName builds the text from the person's title, first name and last
 * name.
 */
using System.Linq.Expressions;
using Syretec.Client.Binders;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// SCDocumentPersonView
    /// </summary>
    public class SCDocumentPersonView : SCEntityDropView<IDocument_PersonViewModel>
    {
        /// <summary>
        /// Static, so one binder built from this expression is shared by all instances, and
        /// SetBinding applies it to each control's text block.
        /// </summary>
        private static readonly GenericPropertyBinder<SCDocumentPersonView, string> binderName =
            new(c => DocMgmtNameHelper.GetPersonFullName(c.SCDataContext.Person.Title, c.SCDataContext.Person.FirstName, c.SCDataContext.Person.LastName));

        /// <summary>
        /// SCBindTextBlock
        /// </summary>
        protected override void SCBindTextBlock(ApplicationEvent evt, DRABETROTextBlock text)
        {
            base.SCBindTextBlock(evt, text);
            binderName.SetBinding(text, System.Windows.Controls.TextBlock.TextProperty, this);
        }
    }
}
