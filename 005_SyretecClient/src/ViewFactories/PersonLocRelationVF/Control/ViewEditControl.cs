/*
 * Registers the edit control factory for one person location relation under form id 11001, with
 * SCPersonLocationRelationViewEdit as the view. NewCommandProvider builds a CommandProvider, and
 * each provider gets its own new Validator. All Validators are built on the one static
 * path_validation set, and their tests come from the aliased test adder factory. Save is redefined
 * as an update of the view model's Entity property.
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

using PersonLocationRelationValidationAdderFactory = Syretec.Client.EntityViewModels.Validation.PersonLocationRelationValidationTestAdderFactory;

namespace Syretec.Client.ViewFactories.PersonLocRelationVF.Control
{
	using PersonLocationRelationViewModelF = PersonLocationRelationViewModelFactory;

	/// <summary>
	/// View Edit Person Location Relation
	/// VM           : DatabaseViewModelEntity
	/// VM IConc/IAbstr: PersonLocationRelationViewModel - IPersonLocationRelationViewModel
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class ViewEditControl : EntityViewEditControlViewFactory
		<SCPersonLocationRelationViewEdit, PersonLocationRelationViewModel, PersonLocationRelationViewModelF, IPersonLocationRelationDisplayInfo>
	{
		// Section: Control Factory

		public const string FORM_ID = "11001";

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
		/// The event argument is ignored; only the entity view model is used.
		/// </summary>
		protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt,
			DatabaseViewModelEntity<PersonLocationRelationViewModel, PersonLocationRelationViewModelF> viewModel)
		{
			return new CommandProvider(viewModel);
		}

		// Section: Command

		private static readonly EntityPathes<PersonLocationRelationPath> path_validation
			= new EntityPathes<PersonLocationRelationPath>();


		/// <summary>
		/// Binds the person location view model types to the aliased test adder factory. Its only
		/// own code is the constructor.
		/// </summary>
		private class Validator : EntityValidator<PersonLocationRelationViewModel, IPersonLocationRelationViewModel,
												   PersonLocationRelationValidationAdderFactory>
		{
			/// <summary>
			/// Passes the shared static path_validation, so every instance works on the same path
			/// set.
			/// </summary>
			public Validator()
				: base(path_validation)
			{ }
		}


		/// <summary>
		/// Command provider for the edit control. It changes only how the save command is created.
		/// </summary>
		private class CommandProvider :
			AppCmdProviderControlEntityViewEdit<PersonLocationRelationViewModel, IPersonLocationRelationDisplayInfo>
		{
			/// <summary>
			/// Creates the save command through DisplayInfo as an update of SCViewModel at the
			/// property name taken by nameof from Entity, passing false as the last flag. Because
			/// nameof is used, renaming the property keeps the name in step.
			/// </summary>
			protected override IAppCmdEntity CreateCommandSave()
				=> DisplayInfo.CreateCmd_Update(SCViewModel, nameof(SCViewModel.Entity), false);


			/// <summary>
			/// Creates a fresh Validator for each provider and passes it as the third base
			/// argument; the 0 is forwarded unchanged.
			/// </summary>
			public CommandProvider(IDatabaseViewModelEntity<PersonLocationRelationViewModel> viewModel)
				: base(viewModel, 0, new Validator()) { }
		}
	}
}
