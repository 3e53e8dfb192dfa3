/*
 * Shows one organization entry of a document filter. After the base class sets up the text block,
 * the block's text is bound to the organization's Name and its tooltip to its FullName.
 */
using System.Windows;
using System.Windows.Controls;
using Syretec.Client.Binders;
using Syretec.Client.CommandContainer;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using Syretec.General.JetBrainsAnnotations;

namespace Syretec.Client.Controls
{
	public class SCDocumentFilterOrganizationView : SCEntityDropView<IDocumentFilter_OrganizationViewModel>
	{
		protected override void SCBindTextBlock(ApplicationEvent evt, DRABETROTextBlock text)
		{
			base.SCBindTextBlock(evt, text);

			SCControl.SetBinding
			(
				text,
				TextBlock.TextProperty,
				this,
				c => c.SCDataContext.Organization.Name
			);

			// ToolTipProperty is the inherited FrameworkElement property, and here it is set on
			// the text block, not on this view.
			SCControl.SetBinding
			(
				text,
				ToolTipProperty,
				this,
				c => c.SCDataContext.Organization.FullName
			);
		}
	}
}
