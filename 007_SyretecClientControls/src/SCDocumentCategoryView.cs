/*
 * Drop view for a document-category entry whose text block shows the name of the category held by
 * its data context.
 */
using System.Windows.Controls;
using Syretec.Client.CommandContainer;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.DomainDefinition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General.Messages;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
	public class SCDocumentCategoryView : SCEntityDropView<IDocument_CategoryViewModel>
	{
		protected override void SCBindTextBlock(ApplicationEvent evt, DRABETROTextBlock text)
		{
			// The base binding runs first, then Text is bound to SCDataContext.Category.Name.
			base.SCBindTextBlock(evt, text);
			SCControl.SetBinding<SCDocumentCategoryView, string>(text, TextBlock.TextProperty, this, c => c.SCDataContext.Category.Name);
		}
	}
}
