/*
 * Registers the factory for viewing and editing a single document, pairing SCEntityViewEdit with
 * this class and producing an SCDocumentViewEdit. Its command provider is built with a new
 * Validator that uses DocumentValidationTestAdderFactory and an empty set of entity paths. The
 * provider makes save an update command on the entity path and sets the delete icon. After the
 * base commands, it also adds every command that CommandCollectorEntity gathers for the view
 * model.
 */
using System;

using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.Validation;
using Syretec.Composition;
using Syretec.Database.Model.Path;
using Syretec.General.Data;
using Syretec.General.Functional;
using Syretec.General.Trace;
using Syretec.Database.Model.Path.PathEntities;

namespace Syretec.Client.ViewFactories.DocumentVF.SimpleControl
{
	[ContainerRegistrationInfoClass]
	class ViewEditControl : EntitySimpleControlViewFactoryEC<
		DocumentViewModel, DocumentViewModelFactory, IDocumentViewModel,
		IDocumentDisplayInfo,
		SCDocumentViewEdit
	>
	{
		public const string FORM_ID = "11402";

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<
				SCEntityViewEdit, ViewEditControl
			>(c, FORM_ID);
		}


		protected override IAppCmdProvider NewCommandProvider(
			ApplicationEvent evt,
			DatabaseControlViewModelEntity<
				DocumentViewModel, DocumentViewModelFactory, IDocumentViewModel
			> viewModel
		)
		{
			return new CommandProivder(viewModel);
		}

		public ViewEditControl()
			: base()
		{ }


		/// <summary>
		/// Static and built from an empty array, so every Validator shares one instance that holds
		/// no entity paths.
		/// </summary>
		private static readonly EntityPathes<DocumentPath> path_validation =
			new EntityPathes<DocumentPath>(Array.Empty<Func<DocumentPath, EntityPathInfo>>());

		private class Validator : EntityControlValidator<
			DocumentViewModel, IDocumentViewModel,
			EntityViewModels.Validation.DocumentValidationTestAdderFactory
		>
		{
			public Validator() : base(path_validation)
			{ }
		}


		class CommandProivder : AppCmdProviderSimpleControlEntityViewEdit<
			IDocumentViewModel,
			IDocumentDisplayInfo
		>
		{
			/// <summary>
			/// Each provider gets its own Validator, passed to the base class with the view model.
			/// </summary>
			public CommandProivder(IDatabaseControlViewModelEntity<IDocumentViewModel> viewModel)
				: base(viewModel, new Validator())
			{ }

			protected override IAppCmdEntity CreateCommandSave()
			{
				// Save runs an update of the view model at ViewModelEntityPath; the false is
				// passed through unchanged.
				return DisplayInfo.CreateCmd_Update(SCViewModel, ViewModelEntityPath, false);
			}



			protected override IIconDefinition IconDelete => DocMgmtEntityIconDefs.DocumentDelete;

			protected override void AddAllCommands(ApplicationEvent evt)
			{
				// The base commands are added first; the collector then gathers entity commands
				// from the view model and display info, and they are added to this provider.
				base.AddAllCommands(evt);

				CommandCollectorEntity acc = new CommandCollectorEntity();
				acc.AddCommands(SCViewModel, DisplayInfo);
				AddCommandsFromCollector(acc);
			}

		}// class CommandProivder

	}// class ViewEditControl
}
