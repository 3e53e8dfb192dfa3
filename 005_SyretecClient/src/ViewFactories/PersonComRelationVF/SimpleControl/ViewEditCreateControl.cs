/*
 * Registers the edit-and-create factory for one person communication channel relation, bound to
 * SCEntityViewEditCreate under form id 10904, with
 * SCPersonCommunicationChannelRelationViewEditCreate as the view type. NewCommandProvider wraps
 * the control view model in CommandProivder, which receives a fresh Validator built on the shared
 * static path_validation. The provider defines save as an update and create as a create command,
 * both at ViewModelEntityPath. After the base builds its commands, the provider removes
 * ExtentsNotRelated.
 */
using Syretec.Client.CommandContainer;
using Syretec.Client.Command;
using Syretec.Composition;
using Syretec.Client.Validation;
using Syretec.Client.Controls;
using Syretec.Client.Navigation;
using Syretec.Client.DomainMessaging.Entity;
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
	/// Personen Kommunikationskanal – Beziehung Bearbeiten Erstellen
	/// [SCEntityViewEditCreate]
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class ViewEditCreateControl : EntitySimpleControlViewFactoryEC
		<PersonCommunicationChannelRelationViewModel, PersonCommunicationChannelRelationViewModelFactory, IPersonCommunicationChannelRelationViewModel,
		 IPersonCommunicationChannelRelationDisplayInfo, SCPersonCommunicationChannelRelationViewEditCreate>
	{
		// Section: Control Factory

		public const string FORM_ID = "10904";

		/// <summary>
		/// Registers the control factory
		/// </summary>
		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Pairs SCEntityViewEditCreate with this factory and FORM_ID in the container.
			ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityViewEditCreate,
																			   ViewEditCreateControl>(c, FORM_ID);
		}

		protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt,
			DatabaseControlViewModelEntity<PersonCommunicationChannelRelationViewModel, PersonCommunicationChannelRelationViewModelFactory,
										   IPersonCommunicationChannelRelationViewModel> viewModel)
		{
			// The event argument is not used; a new provider is built for each view model.
			return new CommandProivder(viewModel);
		}

		// Section: Command

		private static readonly EntityPathes<PersonCommunicationChannelRelationPath> path_validation
			= new EntityPathes<PersonCommunicationChannelRelationPath>();


		private class Validator : EntityControlValidator<PersonCommunicationChannelRelationViewModel, IPersonCommunicationChannelRelationViewModel,
			PersonCommunicationChannelRelationValidationAdderFactory>
		{
			/// <summary>
			/// Passes the shared static path_validation, so every validator created here uses the
			/// same path set instance.
			/// </summary>
			public Validator()
				: base(path_validation)
			{ }
		}


		private class CommandProivder :
			AppCmdProviderSimpleControlEntityViewEditCreate<IPersonCommunicationChannelRelationViewModel, IPersonCommunicationChannelRelationDisplayInfo>
		{
			/// <summary>
			/// Forwards the view model, a new Validator, true, false and 0 to
			/// AppCmdProviderSimpleControlEntityViewEditCreate, which interprets the two flags and
			/// the 0.
			/// </summary>
			public CommandProivder(IDatabaseControlViewModelEntity<IPersonCommunicationChannelRelationViewModel> viewModel)
				: base(viewModel, new Validator(), true, false, 0) { }


			#region Factory methods for commands

			/// <summary>
			/// Save updates SCViewModel at ViewModelEntityPath with false as the last flag, the
			/// same as in the edit-only factory.
			/// </summary>
			protected override IAppCmdEntity CreateCommandSave()
				=> DisplayInfo.CreateCmd_Update(SCViewModel, ViewModelEntityPath, false);


			/// <summary>
			/// Create targets the same SCViewModel and path, and passes
			/// ViewActionAfterCreate.ExecuteSave as the action to take after creation.
			/// </summary>
			protected override IAppCmdEntityCreate CreateCommandCreateNewItem()
				=> DisplayInfo.CreateCmd_Create(SCViewModel, ViewModelEntityPath, ViewActionAfterCreate.ExecuteSave);


			protected override void AddAllCommands(ApplicationEvent evt)
			{
				// Must come before RemoveCommand, because the removal can only act on commands the
				// base has already added. Reversing the order could leave ExtentsNotRelated in
				// place.
				base.AddAllCommands(evt);
				// Filter commands and remove ViewCommand Create RelationExtern
				// (Create Item AllMutualsQuery ExtentsNotRelated).ViewCommand
				RemoveCommand(ExtentsNotRelated);
			}
			#endregion
		}
	}
}
