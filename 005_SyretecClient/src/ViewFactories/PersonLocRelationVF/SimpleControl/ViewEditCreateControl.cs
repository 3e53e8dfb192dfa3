/*
 * Registers the edit-and-create factory for one person location relation, bound to
 * SCEntityViewEditCreate under form id 11004, with SCPersonLocationRelationViewEditCreate as the
 * view type. NewCommandProvider wraps the control view model in CommandProivder, which receives a
 * fresh Validator built on the shared static path_validation. The provider defines save as an
 * update and create as a create command, both at ViewModelEntityPath. After the base commands are
 * built, it removes ExtentsNotRelated.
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

using PersonLocationRelationValidationAdderFactory = Syretec.Client.EntityViewModels.Validation.PersonLocationRelationValidationTestAdderFactory;

namespace Syretec.Client.ViewFactories.PersonLocRelationVF.SimpleControl
{
	/// <summary>
	/// Personenort-Beziehung Bearbeiten Erstellen
	/// [SCEntityViewEditCreate]
	/// </summary>
	[ContainerRegistrationInfoClass]
	internal class ViewEditCreateControl : EntitySimpleControlViewFactoryEC
		<PersonLocationRelationViewModel, PersonLocationRelationViewModelFactory, IPersonLocationRelationViewModel,
		 IPersonLocationRelationDisplayInfo, SCPersonLocationRelationViewEditCreate>
	{
		// Section: Control Factory

		public const string FORM_ID = "11004";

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

		/// <summary>
		/// The event argument is not used; a new provider is built for each view model.
		/// </summary>
		protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt,
			DatabaseControlViewModelEntity<PersonLocationRelationViewModel, PersonLocationRelationViewModelFactory,
										   IPersonLocationRelationViewModel> viewModel)
		{
			return new CommandProivder(viewModel);
		}

		// Section: Command

		private static readonly EntityPathes<PersonLocationRelationPath> path_validation
			= new EntityPathes<PersonLocationRelationPath>();


		private class Validator : EntityControlValidator<PersonLocationRelationViewModel, IPersonLocationRelationViewModel,
			PersonLocationRelationValidationAdderFactory>
		{
			/// <summary>
			/// Passes the shared static path_validation, so all validators here use one path set
			/// instance.
			/// </summary>
			public Validator()
				: base(path_validation)
			{ }
		}


		private class CommandProivder :
			AppCmdProviderSimpleControlEntityViewEditCreate<IPersonLocationRelationViewModel, IPersonLocationRelationDisplayInfo>
		{
			/// <summary>
			/// Forwards the view model, a new Validator, true, false and 0 to
			/// AppCmdProviderSimpleControlEntityViewEditCreate, which interprets the flags and the
			/// 0.
			/// </summary>
			public CommandProivder(IDatabaseControlViewModelEntity<IPersonLocationRelationViewModel> viewModel)
				: base(viewModel, new Validator(), true, false, 0) { }


			#region Factory methods for commands

			/// <summary>
			/// Save updates SCViewModel at ViewModelEntityPath, the path supplied by the base, with
			/// false as the last flag.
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
				// Must run before RemoveCommand, because ExtentsNotRelated can only be removed
				// once the base has added its commands.
				base.AddAllCommands(evt);

				// Filter commands and remove ViewCommand Create RelationExtern
				// (Create Item AllMutualsQuery ExtentsNotRelated).ViewCommand
				RemoveCommand(ExtentsNotRelated);
			}
			#endregion
		}
	}
}
