/*
 * Shows the organization of a document–organization link in a drop view's text block. The text is
 * the organization's name and the tooltip is its full name, added on top of the base binding.
 */
using System.Linq.Expressions;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Document Organization view
    /// </summary>
    public class SCDocumentOrganizationView : SCEntityDropView<IDocument_OrganizationViewModel>
    {
        /// <summary>
        /// SCBindTextBlock
        /// </summary>
        protected override void SCBindTextBlock(ApplicationEvent evt, DRABETROTextBlock text)
        {
            // The base binding runs first, then Text and ToolTip are bound on the same block.
            base.SCBindTextBlock(evt, text);
            SCControl.SetBinding(text, System.Windows.Controls.TextBlock.TextProperty, this, c => c.SCDataContext.Organization.Name);
            SCControl.SetBinding(text, System.Windows.FrameworkElement.ToolTipProperty, this, c => c.SCDataContext.Organization.FullName);
        }
    }
}
