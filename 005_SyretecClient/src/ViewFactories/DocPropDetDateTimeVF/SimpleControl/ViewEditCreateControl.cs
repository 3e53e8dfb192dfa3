/*
 * Provides the DocPropDetDateTime view/edit/create simple control, registered for
 * SCEntityViewEditCreate under form ID 11902. The view/edit simple control pairs that same ID
 * string with SCEntityViewEdit. This control mirrors it, with Patterns-path validation, an update
 * command at ViewModelEntityPath and merged entity collector commands. It adds a create command at
 * the same path, and its provider base also receives a true flag.
 */
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Core;
using Syretec.General.Trace;
using Syretec.Client.Controls;
using Syretec.Client.Validation;
using Syretec.Client.ViewModel;

using Syretec.Client.Navigation;
using Syretec.Client.ViewFactories.DocPropDetDateTimeVF;
using Syretec.Client.View.DocMgmt;
using Syretec.Client.View.StandardDisplayInfos;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModels.Validation;
using Syretec.Client.CommandContainer;
using Syretec.Client.Resources;
using Syretec.Client;
using Syretec.Database;
using Syretec.Database.Model.Path;
using Syretec.Client.Command;

namespace Syretec.Client.ViewFactories.DocPropDetDateTimeVF.SimpleControl
{

	[ContainerRegistrationInfoClass]
    internal class ViewEditCreateControl : EntitySimpleControlViewFactoryEC<DocPropDetDateTimeViewModel, DocPropDetDateTimeViewModelFactory, IDocPropDetDateTimeViewModel, IDocPropDetDateTimeDisplayInfo, SCDocPropDetDateTimeViewEditCreate>
    {
		public const string FORM_ID = "11902";

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c) => c.RegisterSimpleControlViewFactory<SCEntityViewEditCreate, ViewEditCreateControl>(FORM_ID);


		/***************************************************************************/

		private static readonly EntityPathes<Syretec.Database.Model.Path.PathEntities.DocPropDetDateTimePath> path_validation = new EntityPathes<Syretec.Database.Model.Path.PathEntities.DocPropDetDateTimePath>(c => c.Patterns);

		/// <summary>
		/// Uses its own static path_validation with the Patterns path, separate from the matching
		/// one in the view/edit simple control and shared by every Validator made here.
		/// </summary>
		private class Validator : EntityControlValidator<DocPropDetDateTimeViewModel, IDocPropDetDateTimeViewModel, DocPropDetDateTimeValidationTestAdderFactory>
		{
			public Validator() : base(path_validation) { }
		}

		protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntity<DocPropDetDateTimeViewModel, DocPropDetDateTimeViewModelFactory, IDocPropDetDateTimeViewModel> viewModel)
		{
			return new CommandProivder(viewModel);
		}

		private class CommandProivder : AppCmdProviderSimpleControlEntityViewEditCreate<IDocPropDetDateTimeViewModel, IDocPropDetDateTimeDisplayInfo>
		{
			/// <summary>
			/// The third base argument is true; the view/edit provider passes no such argument.
			/// </summary>
			public CommandProivder(IDatabaseControlViewModelEntity<IDocPropDetDateTimeViewModel> viewModel) : base(viewModel, new Validator(), true) { }

			protected override IAppCmdEntity CreateCommandSave()
			{
				return DisplayInfo.CreateCmd_Update(SCViewModel, ViewModelEntityPath);
			}

			protected override IAppCmdEntityCreate CreateCommandCreateNewItem()
			{
				// Supplies the create command the base provider uses for new items, built from the
				// display info for the same entity path as save.
				return DisplayInfo.CreateCmd_Create(SCViewModel, ViewModelEntityPath);
			}

			protected override IIconDefinition IconDelete => DocMgmtEntityIconDefs.DocPropDetDateTimeDelete;

			protected override void AddAllCommands(ApplicationEvent evt)
			{
				base.AddAllCommands(evt);

				// Collector commands are merged after the base create/edit set.
				var cc = new CommandCollectorEntity();
				cc.AddCommands(SCViewModel, DisplayInfo);
				this.AddCommandsFromCollector(cc);
			}
		}

	}

}
