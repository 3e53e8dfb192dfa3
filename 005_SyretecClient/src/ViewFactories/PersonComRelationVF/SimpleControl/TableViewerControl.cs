/*
 * Registers a table viewer factory for person communication channel relations, bound to
 * SCEntityTableViewer under form id 10900. Its rows come from the entity's AllQuery query type.
 * The base factory asks NewCommandProvider for commands. The nested CommandProvider keeps all base
 * commands and then adds one ViewCommand that groups Close, Accept and CancelSave.
 */
using Syretec.Client.CommandContainer;
using Syretec.Client.Command;
using Syretec.Composition;
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Client.Controls;
using Syretec.Client.DomainMessaging.Entity;
using Syretec.Client.Navigation;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Client.View;
using Syretec.Client.UIModel;
using Syretec.Client.Handler;
using Syretec.General.Data;
using Syretec.General.Trace;

using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;
using System.Linq.Expressions;

namespace Syretec.Client.ViewFactories.PersonComRelationVF.SimpleControl
{
	/// <summary>
	/// Personen- Kommunikationskanal – Beziehung
	/// This control factory registration class displays a table viewer.
	/// [SCEntityTableViewer]
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class TableViewerControl : EntityTableAllControlViewFactory
		<PersonCommunicationChannelRelationViewModel, PersonCommunicationChannelRelationViewModelFactory,
		 IPersonCommunicationChannelRelationViewModel, IPersonCommunicationChannelRelationDisplayInfo>
	{
		// Section: Control Factory

		public const string FORM_ID = "10900";

		/// <summary>
		/// Registers the control factory
		/// </summary>
		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Pairs SCEntityTableViewer with this factory and FORM_ID in the container.
			ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityTableViewer,
																			   TableViewerControl>(c, FORM_ID);
		}


		/// <summary>
		/// Passes the base the query type of the entity's all-items query and 0.
		/// </summary>
		public TableViewerControl()
			: base(DocMgmtEntityModel.PersonCommunicationChannelRelation.AllQuery.QueryType, 0)
		{ }


		/// <summary>
		/// The view model here is a control list view model with NoData as its last type argument.
		/// The event argument is not used.
		/// </summary>
		protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt,
			DatabaseControlViewModelEntityList<PersonCommunicationChannelRelationViewModel,
												 PersonCommunicationChannelRelationViewModelFactory,
												 IPersonCommunicationChannelRelationViewModel,
												 NoData> viewModel)
		{
			// Forwards the factory's ViewFlavor, so the provider uses the flavour the factory
			// holds rather than a fixed value.
			return new CommandProvider(viewModel, ViewFlavor);
		}

		// Section: Command

		private class CommandProvider : AppCmdProviderEntityTableViewer<IPersonCommunicationChannelRelationViewModel,
																		IPersonCommunicationChannelRelationDisplayInfo>
		{
			/// <summary>
			/// Forwards the view model and flavour unchanged to AppCmdProviderEntityTableViewer.
			/// </summary>
			public CommandProvider(IDatabaseControlViewModelEntityList<IPersonCommunicationChannelRelationViewModel> viewModel, int viewFlavor)
				: base(viewModel, viewFlavor) { }


			/// <summary>
			/// Extends the base command set rather than replacing it.
			/// </summary>
			protected override void AddAllCommands(ApplicationEvent evt)
			{
				// Runs first, so the base commands are present before the extra ViewCommand is
				// added. Without this call, only the ViewCommand below would be added.
				base.AddAllCommands(evt);

				// Adds a single ViewCommand whose child commands are Close, Accept and CancelSave,
				// attached by chaining AddCommand on the ViewCommand. All four commands are built
				// with Execution.Default, Activation.Default and 0.
				AddCommand(
						   new ViewCommand(Execution.Default, Activation.Default, 0)
							   .AddCommand(new Close(Execution.Default, Activation.Default, 0))
							   .AddCommand(new Accept(Execution.Default, Activation.Default, 0))
							   .AddCommand(new CancelSave(Execution.Default, Activation.Default, 0))
						  );
			}
		}
	}
}
