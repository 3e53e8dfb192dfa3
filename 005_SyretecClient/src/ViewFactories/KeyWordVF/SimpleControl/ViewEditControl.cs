/*
 * Registers a simple keyword edit control for SCEntityViewEdit, typed on SCKeyWordViewEdit. Its
 * command provider starts from the base view-edit commands and a new Validator. It saves through a
 * keyword update on the provider's ViewModelEntityPath and shows the keyword delete icon. It then
 * adds commands that an entity collector gathers from the view model.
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
using Syretec.DocMgmt.Entity;
using Syretec.Client.Resources;
using Syretec.Database.Model.Path;
using Syretec.Client.View;
using DMC = Syretec.Client.Composition;

namespace Syretec.Client.ViewFactories.KeyWordVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    class ViewEditControl : EntitySimpleControlViewFactoryEC<KeyWordViewModel, KeyWordViewModelFactory, IKeyWordViewModel, IKeyWordDisplayInfo, SCKeyWordViewEdit>
    {
        public const string FORM_ID = "11702";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityViewEdit, ViewEditControl>(c, FORM_ID);
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntity<KeyWordViewModel, KeyWordViewModelFactory, IKeyWordViewModel> viewModel)
        {
            return new CommandProivder(viewModel);
        }

        /// <summary>
        /// Built once with an empty argument list; the static field is shared by every Validator in
        /// this factory.
        /// </summary>
        private static readonly EntityPathes<PAB::KeyWordPath> path_validation = new EntityPathes<PAB::KeyWordPath>(
			);

		/// <summary>
		/// Uses the control variant of the entity validator, while the window-level keyword edit
		/// control uses EntityValidator with the same path type.
		/// </summary>
		private class Validator : EntityControlValidator<KeyWordViewModel, IKeyWordViewModel, KeyWordValidationTestAdderFactory>
		{
			public Validator()
				: base(path_validation)
			{
			}
		}

        private class CommandProivder : AppCmdProviderSimpleControlEntityViewEdit<IKeyWordViewModel, IKeyWordDisplayInfo>
        {
            public CommandProivder(IDatabaseControlViewModelEntity<IKeyWordViewModel> viewModel) : base(viewModel, new Validator())
            {
            }

            protected override IAppCmdEntity CreateCommandSave()
            {
                // The update goes to ViewModelEntityPath from the base provider, not to a fixed
                // path string.
                return DisplayInfo.CreateCmd_Update(SCViewModel, ViewModelEntityPath);
            }

            protected override IIconDefinition IconDelete => DocMgmtEntityIconDefs.KeyWordDelete;

            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // Base commands come first, and the collector's entity commands are appended after
                // them.
                base.AddAllCommands(evt);

                CommandCollectorEntity collector = new CommandCollectorEntity();
                collector.AddCommands(SCViewModel);
                AddCommandsFromCollector(collector);
            }
        }
    }
}
