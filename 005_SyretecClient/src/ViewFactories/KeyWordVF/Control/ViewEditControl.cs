/*
 * Registers the keyword edit control factory. Its command provider starts from the base view-edit
 * commands with a new Validator. It replaces the save command with a keyword update on the
 * "Entity" path and the delete icon with the keyword one. It then appends commands gathered by an
 * entity collector and a navigation back to the keyword list. The Validator checks against a
 * static path set.
 */
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Commands;
using Syretec.Client.Commands.ClientCmd;
using Syretec.Client.Commands.EntityCmd;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.Resources;
using Syretec.Client.Resources.DocMgmt;
using Syretec.Client.Validation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;

using Syretec.Composition;
using Syretec.General.Base.Accounting;
using Syretec.General.Entities.Base;
using Syretec.General.Text;
using Syretec.General.Trace;
using Syretec.General.Messages;
using Syretec.Database.Model.Query;
using Syretec.Client.Binders;
using Syretec.Client.EntityViewModels.Validation;
using PB = Syretec.Database.Model.Path;
using PAB = Syretec.Database.Model.Path.PathEntities;
using Syretec.Client.ViewModel.Navigation;
using Syretec.Client.TutorialHelp.SectionContents;
using DMC = Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Database.Model.Path;

using Syretec.Client.ViewFactories.GeneralVF.Window.Editors;
using Syretec.Client.ViewFactories.GeneralVF.Window.Editors.EditorsV1;

using Syretec.Client.ValidationV1;

namespace Syretec.Client.ViewFactories.KeyWordVF.Control
{
    [ContainerRegistrationInfoClass]
    class ViewEditControl : EntityViewEditControlViewFactory<SCKeyWordViewEdit, KeyWordViewModel, KeyWordViewModelFactory, IKeyWordDisplayInfo>
    {
        public const string FORM_ID = "11701";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterControlViewFactory<ViewEditControl>(c, FORM_ID);
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseViewModelEntity<KeyWordViewModel, KeyWordViewModelFactory> viewModel)
        {
            return new CommandProvider(viewModel);
        }

        /// <summary>
        /// Static and readonly, so it is created once with an empty argument list and shared by
        /// every Validator the providers create.
        /// </summary>
        private static readonly EntityPathes<PAB::KeyWordPath> path_validation = new EntityPathes<PAB::KeyWordPath>(
			);

		private class Validator : EntityValidator<KeyWordViewModel, IKeyWordViewModel, KeyWordValidationTestAdderFactory>
		{
			public Validator()
				: base(path_validation)
			{
			}
		}

        private class CommandProvider : AppCmdProviderControlEntityViewEdit<KeyWordViewModel, IKeyWordDisplayInfo>
        {
            /// <summary>
            /// Each provider gets its own Validator, but all of them read the same static path set.
            /// </summary>
            public CommandProvider(IDatabaseViewModelEntity<KeyWordViewModel> viewModel) : base(viewModel, 0, new Validator())
            {
            }

            protected override IAppCmdEntity CreateCommandSave()
            {
                // The update is bound to the literal path "Entity", not to a path property of this
                // provider.
                return DisplayInfo.CreateCmd_Update(SCViewModel, "Entity");
            }

            protected override IIconDefinition IconDelete => DocMgmtEntityIconDefs.KeyWordDelete;

            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // The order is base commands first, then the collector's entity commands, and the
                // list navigation command last.
                base.AddAllCommands(evt);

                CommandCollectorEntity collector = new CommandCollectorEntity();
                // The collector gathers entity commands from the view model and hands them to this
                // provider in one step.
                collector.AddCommands(SCViewModel);
                AddCommandsFromCollector(collector);

                IAppCmd cmd = DisplayInfo.CreateCmd_NavList(SCViewModel);
                AddCommandNavList(cmd);
            }
        }
    }
}
