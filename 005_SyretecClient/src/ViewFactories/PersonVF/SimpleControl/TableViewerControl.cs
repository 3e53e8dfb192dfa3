/*
 * Registers a table viewer for all persons under form id "11300" and the SCEntityTableViewer
 * control type. The constructor gives the base the person all-query type and 0. NewCommandProvider
 * builds a provider from the table view model and this factory's ViewFlavor. The provider's
 * AddAllCommands only calls the base, so the table gets exactly the
 * AppCmdProviderEntityTableViewer command set.
 */
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.Trace;
using Syretec.Database.Model.Query;
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;


namespace Syretec.Client.ViewFactories.PersonVF.SimpleControl
{
	[ContainerRegistrationInfoClass]
	class TableViewerControl:
		EntityTableAllControlViewFactory <
			PersonViewModel,
			PersonViewModelFactory,
			IPersonViewModel,
			IPersonDisplayInfo
		>
	{
		public const string FORM_ID = "11300";

		class CommandProvider : AppCmdProviderEntityTableViewer <
			IPersonViewModel,
			IPersonDisplayInfo
		>
		{
			//----------------------------------------------------------------
			public CommandProvider (IDatabaseControlViewModelEntityList <IPersonViewModel> viewModel, int viewFlavor) : base (viewModel, viewFlavor) {}


			protected override void AddAllCommands (ApplicationEvent evt)
			{
				// Nothing is added beyond the base commands.
				base.AddAllCommands(evt);
			}


		}
		//-------------------------------------------------------------------
		[ContainerRegisterMethod]
		public static void Register (IGenericRegistrationContainer c)
		{
			ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory <
				SCEntityTableViewer,
				TableViewerControl
			> (c, FORM_ID);
		}
		//-------------------------------------------------------------------
		public TableViewerControl () : base (
			DocMgmtEntityModel.Person.AllQuery.QueryType,
			0
		)
		{
		}
		//-------------------------------------------------------------------
		protected override IAppCmdProvider NewCommandProvider (ApplicationEvent evt, DatabaseControlViewModelEntityList <
				PersonViewModel,
				PersonViewModelFactory,
				IPersonViewModel,
				NoData
			> viewModel
		)
		{
			// The factory's ViewFlavor is passed through to the provider; the list-control
			// providers in this document pass a fixed 0 to their base instead.
			var provider = new TableViewerControl.CommandProvider (viewModel, this.ViewFlavor);
			return provider;
		}

	}

}
