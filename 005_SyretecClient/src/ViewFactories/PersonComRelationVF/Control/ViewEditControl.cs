/*
 * Registers the edit control factory for one person communication channel relation under form id
 * 10901, with SCPersonCommunicationChannelRelationViewEdit as the view. When the base factory
 * needs commands, NewCommandProvider builds a CommandProvider, and each provider gets its own new
 * Validator. Every Validator is built on the same static path_validation object, so all instances
 * share one EntityPathes set. The validation tests come from the aliased test adder factory type
 * argument. Save is redefined as an update of the view model's Entity property.
 */
using Syretec.Client.Controls;
using Syretec.Client.DomainMessaging.Entity;
using Syretec.Client.EntityViewModels;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.CommandContainer;
using Syretec.Client.Command;
using Syretec.Client.Navigation;
using Syretec.Client.Validation;
using Syretec.Composition;
using Syretec.General.Trace;

using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;

using PersonCommunicationChannelRelationValidationAdderFactory = Syretec.Client.EntityViewModels.Validation.PersonCommunicationChannelRelationValidationTestAdderFactory;

namespace Syretec.Client.ViewFactories.PersonComRelationVF.Control
{
	using PersonCommunicationChannelRelationViewModelF = PersonCommunicationChannelRelationViewModelFactory;

	/// <summary>
	/// View Edit Person Communication Channel Relation
	/// VM           : DatabaseViewModelEntity
	/// VM IConc/IAbstr: PersonCommunicationChannelRelationViewModel - IPersonCommunicationChannelRelationViewModel
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class ViewEditControl : EntityViewEditControlViewFactory
		<SCPersonCommunicationChannelRelationViewEdit, PersonCommunicationChannelRelationViewModel, PersonCommunicationChannelRelationViewModelF,
		 IPersonCommunicationChannelRelationDisplayInfo>
	{
		// Section: Control Factory

		public const string FORM_ID = "10901";

		/// <summary>
		/// Registers the control factory
		/// </summary>
		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Registers this factory type as a control view factory in the container, keyed by
			// FORM_ID.
			ContainerRegistrationClientHelper.RegisterControlViewFactory<ViewEditControl>(c, FORM_ID);
		}


		/// <summary>
		/// The event argument is ignored; only the entity view model is used to build the provider.
		/// </summary>
		protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt,
			DatabaseViewModelEntity<PersonCommunicationChannelRelationViewModel, PersonCommunicationChannelRelationViewModelF> viewModel)
		{
			return new CommandProvider(viewModel);
		}

		// Section: Command

		private static readonly EntityPathes<PersonCommunicationChannelRelationPath> path_validation
			= new EntityPathes<PersonCommunicationChannelRelationPath>();


		/// <summary>
		/// Binds the concrete and interface view model types to the aliased test adder factory. Its
		/// only own code is the constructor, which fixes the path set.
		/// </summary>
		private class Validator : EntityValidator<PersonCommunicationChannelRelationViewModel, IPersonCommunicationChannelRelationViewModel,
												   PersonCommunicationChannelRelationValidationAdderFactory>
		{
			/// <summary>
			/// Passes the shared static path_validation to the base, so every Validator works on
			/// the same path set instance.
			/// </summary>
			public Validator()
				: base(path_validation)
			{ }
		}


		/// <summary>
		/// Command provider for the edit control. It changes only how the save command is created.
		/// </summary>
		private class CommandProvider :
			AppCmdProviderControlEntityViewEdit<PersonCommunicationChannelRelationViewModel, IPersonCommunicationChannelRelationDisplayInfo>
		{
			/// <summary>
			/// Creates the save command through DisplayInfo as an update of SCViewModel at the
			/// property name taken by nameof from Entity, passing false as the last flag. Because
			/// nameof is used, renaming that property keeps this name in step.
			/// </summary>
			protected override IAppCmdEntity CreateCommandSave()
				=> DisplayInfo.CreateCmd_Update(SCViewModel, nameof(SCViewModel.Entity), false);


			/// <summary>
			/// Creates a fresh Validator for each provider and passes it as the third base
			/// argument; the 0 is forwarded unchanged.
			/// </summary>
			public CommandProvider(IDatabaseViewModelEntity<PersonCommunicationChannelRelationViewModel> viewModel)
				: base(viewModel, 0, new Validator()) { }
		}
	}
}
