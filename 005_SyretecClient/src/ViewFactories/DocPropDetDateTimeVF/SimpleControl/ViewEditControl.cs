/*
 * Provides the DocPropDetDateTime view/edit simple control, registered for SCEntityViewEdit under
 * form ID 11902. The base factory gets its commands from CommandProivder. That provider validates
 * through Validator over the Patterns path and saves through the display info's update command at
 * ViewModelEntityPath. It then merges the entity collector's commands after the standard view/edit
 * set.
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
    internal class ViewEditControl : EntitySimpleControlViewFactoryEC<DocPropDetDateTimeViewModel, DocPropDetDateTimeViewModelFactory, IDocPropDetDateTimeViewModel, IDocPropDetDateTimeDisplayInfo, SCDocPropDetDateTimeViewEdit>
    {
		/// <summary>
		/// ViewEditCreateControl uses this same ID string, paired with SCEntityViewEditCreate.
		/// </summary>
		public const string FORM_ID = "11902";

		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c) => c.RegisterSimpleControlViewFactory<SCEntityViewEdit, ViewEditControl>(FORM_ID);


		/***************************************************************************/

		private static readonly EntityPathes<Syretec.Database.Model.Path.PathEntities.DocPropDetDateTimePath> path_validation = new EntityPathes<Syretec.Database.Model.Path.PathEntities.DocPropDetDateTimePath>(c => c.Patterns);

		/// <summary>
		/// Validator for this control, based on the static path_validation that selects the
		/// Patterns path; all Validator instances share that one object.
		/// </summary>
		private class Validator : EntityControlValidator<DocPropDetDateTimeViewModel, IDocPropDetDateTimeViewModel, DocPropDetDateTimeValidationTestAdderFactory>
		{
			public Validator() : base(path_validation) { }
		}

		protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntity<DocPropDetDateTimeViewModel, DocPropDetDateTimeViewModelFactory, IDocPropDetDateTimeViewModel> viewModel)
		{
			return new CommandProivder(viewModel);
		}

		private class CommandProivder : AppCmdProviderSimpleControlEntityViewEdit<IDocPropDetDateTimeViewModel, IDocPropDetDateTimeDisplayInfo>
		{
			/// <summary>
			/// Each provider gets a new Validator, which is passed to the view/edit base together
			/// with the view model.
			/// </summary>
			public CommandProivder(IDatabaseControlViewModelEntity<IDocPropDetDateTimeViewModel> viewModel) : base(viewModel, new Validator()) { }

			protected override IAppCmdEntity CreateCommandSave()
			{
				// Uses the base provider's ViewModelEntityPath instead of the fixed "Entity"
				// string used by the full-form ViewEditControl.
				return DisplayInfo.CreateCmd_Update(SCViewModel, ViewModelEntityPath);
			}

			protected override IIconDefinition IconDelete => DocMgmtEntityIconDefs.DocPropDetDateTimeDelete;

			protected override void AddAllCommands(ApplicationEvent evt)
			{
				base.AddAllCommands(evt);

				// Entity collector commands are merged after the base commands; this collector
				// takes the view model and the display info.
				var cc = new CommandCollectorEntity();
				cc.AddCommands(SCViewModel, DisplayInfo);
				this.AddCommandsFromCollector(cc);
			}

		}

	}

}
