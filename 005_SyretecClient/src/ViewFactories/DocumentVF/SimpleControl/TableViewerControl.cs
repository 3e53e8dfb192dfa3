/*
 * Registers a table-viewer factory that lists documents from the document AllQuery in an
 * SCEntityTableViewer. The factory overrides command-provider creation so that the table's
 * commands come from a nested provider. That provider receives the list view model and the
 * factory's ViewFlavor.
 */
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.Trace;

namespace Syretec.Client.ViewFactories.DocumentVF.SimpleControl
{
	[ContainerRegistrationInfoClass]
	class TableViewerControl : EntityTableAllControlViewFactory<
		DocumentViewModel, DocumentViewModelFactory,
		IDocumentViewModel, IDocumentDisplayInfo
	>
	{
		public const string FORM_ID = "11400";

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<
				SCEntityTableViewer, TableViewerControl
			>(c, FORM_ID);
		}
		/// <summary>
		/// Passes the query type and 0, without the display selector that the combo-box factory
		/// adds.
		/// </summary>
		public TableViewerControl()
			: base(UIDataDocMgmt.DocMgmtEntityModel.Document.AllQuery.QueryType, 0)
		{ }

		protected override IAppCmdProvider NewCommandProvider(
			ApplicationEvent evt,
			DatabaseControlViewModelEntityList<DocumentViewModel, DocumentViewModelFactory, IDocumentViewModel, NoData> viewModel
		)
		{
			// ViewFlavor is forwarded so the provider's base class gets the same flavor as the
			// factory.
			return new CommandProvider(viewModel, ViewFlavor);
		}

		class CommandProvider : AppCmdProviderEntityTableViewer<IDocumentViewModel, IDocumentDisplayInfo>
		{
			public CommandProvider(IDatabaseControlViewModelEntityList<IDocumentViewModel> viewModel, int viewFlavor)
				: base(viewModel, viewFlavor)
			{ }

			protected override void AddAllCommands(ApplicationEvent evt)
			{
				// Only the base call runs, so the commands are exactly those of
				// AppCmdProviderEntityTableViewer.
				base.AddAllCommands(evt);
			}
		}


	}// class TableViewerControl
}
