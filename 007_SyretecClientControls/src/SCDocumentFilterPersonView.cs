/*
 * Shows one person entry of a document filter as a single formatted name in the text block that
 * the base class prepared.
 */
using System.Windows;
using System.Windows.Controls;
using Syretec.Client.Binders;
using Syretec.Client.CommandContainer;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.EntityViewModels;
using Syretec.General;
using Syretec.General.Trace;
using Syretec.General.JetBrainsAnnotations;

namespace Syretec.Client.Controls
{
	public class SCDocumentFilterPersonView : SCEntityDropView<IDocumentFilter_PersonViewModel>
	{
		/// <summary>
		/// A single static binder shared by all instances; it builds the shown text from the
		/// person's Title, FirstName and LastName through DocMgmtNameHelper.GetPersonFullName.
		/// </summary>
		private static readonly GenericPropertyBinder<SCDocumentFilterPersonView, string> binderName = new (c => DocMgmtNameHelper.GetPersonFullName(c.SCDataContext.Person.Title, c.SCDataContext.Person.FirstName, c.SCDataContext.Person.LastName));

		protected override void SCBindTextBlock(ApplicationEvent evt, DRABETROTextBlock text)
		{
			base.SCBindTextBlock(evt, text);

			binderName.SetBinding
			(
				text,
				TextBlock.TextProperty,
				this
			);
		}
	}
}
