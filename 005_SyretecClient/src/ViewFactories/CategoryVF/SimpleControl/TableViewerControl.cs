/*
 * Supplies the table viewer simple control for all categories, registered for SCEntityTableViewer
 * under form ID 11500. ComboBoxControl pairs that same ID with SCEntityComboBox. The base factory
 * loads rows from the all-categories query and gets its commands from CommandProvider, which
 * receives the factory's ViewFlavor.
 */
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Core;
using Syretec.General.Trace;
using Syretec.Client.Controls;
using Syretec.Client.Validation;
using Syretec.Client.ViewModel;

using Syretec.Client.Navigation;
using Syretec.Client.ViewFactories.CategoryVF;
using Syretec.Client.View.DocMgmt;
using Syretec.Client.View.StandardDisplayInfos;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModels.Validation;
using Syretec.Client.CommandContainer;
using Syretec.Client.Commands.CategoryCmd;
using Syretec.Client.ViewModels;
using Syretec.Client.Resources;
using Syretec.Client;
using Syretec.Database;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;

using Syretec.General.Data;
using Syretec.Client.Composition;

namespace Syretec.Client.ViewFactories.CategoryVF.SimpleControl
{

	[ContainerRegistrationInfoClass]
    internal class TableViewerControl : EntityTableAllControlViewFactory<CategoryViewModel, CategoryViewModelFactory, ICategoryViewModel, ICategoryDisplayInfo>
    {
		public const string FORM_ID = "11500";

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c) => c.RegisterSimpleControlViewFactory<SCEntityTableViewer, TableViewerControl>(FORM_ID);

		/// <summary>
		/// Unlike ComboBoxControl, this passes only the query type and 0, with no name selector.
		/// </summary>
		public TableViewerControl() : base(UIDataDocMgmt.DocMgmtEntityModel.Category.AllQuery.QueryType, 0) { }


		/***************************************************************************/

		protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntityList<CategoryViewModel, CategoryViewModelFactory, ICategoryViewModel, NoData> viewModel)
		{
			// ViewFlavor comes from the base factory and is passed on to the provider's base.
			return new CommandProvider(viewModel, ViewFlavor);
		}

		private class CommandProvider : AppCmdProviderEntityTableViewer<ICategoryViewModel, ICategoryDisplayInfo>
		{
			public CommandProvider(IDatabaseControlViewModelEntityList<ICategoryViewModel> viewModel, int viewFlavor) : base(viewModel, viewFlavor) { }
	
			protected override void AddAllCommands(ApplicationEvent evt)
			{
				// Only the inherited table-viewer commands are registered; the override adds
				// nothing after this call.
				base.AddAllCommands(evt);

			}
		}
	}
}
