/*
 * Registers a simple keyword control for SCEntityViewEditCreate that can both edit and create. Its
 * command provider starts from the base view-edit-create commands with a new Validator. It saves
 * with a keyword update and creates with a keyword create, both on the provider's
 * ViewModelEntityPath. It then appends entity commands from a collector. The create command is
 * given the action to close the view afterwards.
 */
using Syretec.Client.Binders;
using Syretec.Client.Composition;
using Syretec.Composition;
using Syretec.Client.Navigation;
using Syretec.Client.EntityViewModels.Validation;
using PB = Syretec.Database.Model.Path;
using PAB = Syretec.Database.Model.Path.PathEntities;
using Syretec.Client.Validation;
using Syretec.Client.Command;
using Syretec.Client.ViewModel;
using Syretec.Client.CommandContainer;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using Syretec.Client.ViewModels;
using EV = Syretec.Client.EntityViewModels;
using Syretec.Client.Controls;
using Syretec.Client.Resources;
using Syretec.Database.Model.Path;
using Syretec.Client.View;
using DMC = Syretec.Client.Composition;

namespace Syretec.Client.ViewFactories.KeyWordVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    class ViewEditCreateControl: EntitySimpleControlViewFactoryEC<KeyWordViewModel, KeyWordViewModelFactory, IKeyWordViewModel, IKeyWordDisplayInfo, SCKeyWordViewEditCreate>
    {
        public const string FORM_ID = "11702";
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityViewEditCreate, ViewEditCreateControl>(c, FORM_ID);
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntity<KeyWordViewModel, KeyWordViewModelFactory, IKeyWordViewModel> viewModel)
        {
            return new CommandProivder(viewModel);
        }

        /// <summary>
        /// Created once with an empty argument list and shared by all Validator instances of this
        /// factory.
        /// </summary>
        private static readonly EntityPathes<PAB::KeyWordPath> path_validation = new EntityPathes<PAB::KeyWordPath>(
			);

		private class Validator : EntityControlValidator<KeyWordViewModel, IKeyWordViewModel, KeyWordValidationTestAdderFactory>
		{
			public Validator()
				: base(path_validation)
			{
			}
		}

        private class CommandProivder : AppCmdProviderSimpleControlEntityViewEditCreate<IKeyWordViewModel, IKeyWordDisplayInfo>
        {
            /// <summary>
            /// Each provider gets its own Validator, and all of them share the static path set.
            /// </summary>
            public CommandProivder(IDatabaseControlViewModelEntity<IKeyWordViewModel> viewModel) : base(viewModel, new Validator())
            {
            }

            protected override IAppCmdEntity CreateCommandSave()
            {
                // Saving an existing keyword uses the update command on the entity path supplied
                // by the base provider.
                return DisplayInfo.CreateCmd_Update(SCViewModel, ViewModelEntityPath);
            }


            protected override IAppCmdEntityCreate CreateCommandCreateNewItem()
            {
                // Passes ViewActionAfterCreate.CloseView as the action after creating, on the same
                // entity path as the update.
                return DisplayInfo.CreateCmd_Create(SCViewModel, ViewModelEntityPath, ViewActionAfterCreate.CloseView);
            }

            protected override IIconDefinition IconDelete => DocMgmtEntityIconDefs.KeyWordDelete;

            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // Base commands come first, then the collector's entity commands.
                base.AddAllCommands(evt);

                CommandCollectorEntity collector = new CommandCollectorEntity();
                collector.AddCommands(SCViewModel);
                AddCommandsFromCollector(collector);
            }
        }
    }
}
