/*
 * Registers the edit factory for one person communication channel relation, bound to
 * SCEntityViewEdit under form id 10904, with SCPersonCommunicationChannelRelationViewEdit as the
 * last type argument. NewCommandProvider wraps the control view model in CommandProivder. That
 * provider receives a fresh Validator built on the shared static path_validation. It redefines
 * save as an update at ViewModelEntityPath and adds Save once the base commands exist.
 */
using Syretec.Client.CommandContainer;
using Syretec.Client.Command;
using Syretec.Composition;
using Syretec.Client.Validation;
using Syretec.Client.Controls;
using Syretec.Client.DomainMessaging.Entity;
using Syretec.Client.Navigation;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Client.View;
using Syretec.General.Trace;

using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;

using PersonCommunicationChannelRelationValidationAdderFactory = Syretec.Client.EntityViewModels.Validation.PersonCommunicationChannelRelationValidationTestAdderFactory;

namespace Syretec.Client.ViewFactories.PersonComRelationVF.SimpleControl
{
	/// <summary>
	/// Personen Kommunikationskanal – Beziehung Bearbeiten
	/// [SCEntityViewEdit]
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class ViewEditControl : EntitySimpleControlViewFactoryEC
		<PersonCommunicationChannelRelationViewModel, PersonCommunicationChannelRelationViewModelFactory, IPersonCommunicationChannelRelationViewModel,
		 IPersonCommunicationChannelRelationDisplayInfo, SCPersonCommunicationChannelRelationViewEdit>
	{
		// Section: Control Factory

		public const string FORM_ID = "10904";

		/// <summary>
		/// Registers the control factory
		/// </summary>
		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Pairs SCEntityViewEdit with this factory and FORM_ID in the container.
			ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityViewEdit,
																			   ViewEditControl>(c, FORM_ID);
		}

		/// <summary>
		/// Receives the control-level entity view model that the base built. The event argument is
		/// not used.
		/// </summary>
		protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt,
			DatabaseControlViewModelEntity<PersonCommunicationChannelRelationViewModel, PersonCommunicationChannelRelationViewModelFactory,
										   IPersonCommunicationChannelRelationViewModel> viewModel)
		{
			return new CommandProivder(viewModel);
		}

		// Section: Command

		private static readonly EntityPathes<PersonCommunicationChannelRelationPath> path_validation
			= new EntityPathes<PersonCommunicationChannelRelationPath>();


		/// <summary>
		/// Control-level validator, derived from EntityControlValidator rather than
		/// EntityValidator. Its tests come from the aliased test adder factory.
		/// </summary>
		private class Validator : EntityControlValidator<PersonCommunicationChannelRelationViewModel, IPersonCommunicationChannelRelationViewModel,
			PersonCommunicationChannelRelationValidationAdderFactory>
		{
			/// <summary>
			/// All instances share the one static path_validation object.
			/// </summary>
			public Validator()
				: base(path_validation)
			{ }
		}


		private class CommandProivder :
			AppCmdProviderSimpleControlEntityViewEdit<IPersonCommunicationChannelRelationViewModel, IPersonCommunicationChannelRelationDisplayInfo>
		{
			/// <summary>
			/// Argument order differs from the Control providers: here the Validator is the second
			/// argument and 0 the third.
			/// </summary>
			public CommandProivder(IDatabaseControlViewModelEntity<IPersonCommunicationChannelRelationViewModel> viewModel)
				: base(viewModel, new Validator(), 0) { }
			#region Factory methods for commands

			/// <summary>
			/// Save updates SCViewModel at ViewModelEntityPath, a path supplied by the base rather
			/// than a fixed property name, with false as the last flag.
			/// </summary>
			protected override IAppCmdEntity CreateCommandSave()
				=> DisplayInfo.CreateCmd_Update(SCViewModel, ViewModelEntityPath, false);


			/// <summary>
			/// Keeps the base command set and adds Save to it.
			/// </summary>
			protected override void AddAllCommands(ApplicationEvent evt)
			{
				// Must run before AddCommand so the base commands are in place first.
				base.AddAllCommands(evt);
				AddCommand(Save); // Quasi standard SCViewEdit control
			}
			#endregion
		}
	}
}
