/*
 * Registers the document kind edit view with the container under FORM_ID and gives it a command
 * provider and a validator. For each view model, NewCommandProvider builds a CommandProvider,
 * which saves through an update command, uses a document-kind delete icon and adds a list
 * navigation command after the base commands. Every Validator is built from the same static, empty
 * path set.
 */
using Syretec.Client.CommandContainer;
using Syretec.Client.Command;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModels.Validation;
using Syretec.Client.Navigation;
using Syretec.Client.Validation;
using Syretec.Client.View;
using Syretec.Client.ViewFactories;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Trace;
using Syretec.Client.Resources;

namespace Syretec.Client.ViewFactories.DocumentKindVF.Control
{
    [ContainerRegistrationInfoClass()]
    class ViewEditControl: EntityViewEditControlViewFactory<SCDocumentKindViewEdit,DocumentKindViewModel,DocumentKindViewModelFactory,IDocumentKindDisplayInfo>
    {
        public const string FORM_ID = "10401";
        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c)
        {
            // FORM_ID is the key under which the container registers this factory.
            ContainerRegistrationClientHelper.RegisterControlViewFactory<ViewEditControl>(c, FORM_ID);
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseViewModelEntity<DocumentKindViewModel, DocumentKindViewModelFactory> viewModel)
        {
            return new CommandProvider(viewModel);
        }
        class CommandProvider : AppCmdProviderControlEntityViewEdit<DocumentKindViewModel,IDocumentKindDisplayInfo>
        {
            /// <summary>
            /// Each provider gets a new Validator, but all of them share the static
            /// path_validation.
            /// </summary>
            public CommandProvider(IDatabaseViewModelEntity<DocumentKindViewModel> viewModel)
            : base(viewModel,0,new Validator())
            { }

            protected override IAppCmdEntity CreateCommandSave()
            {
                // Save issues an update on the view model's "Entity" through DisplayInfo.
                return DisplayInfo.CreateCmd_Update(SCViewModel, "Entity", false);
            }

            protected override IIconDefinition IconDelete
            {
                get
                {
                    return DocMgmtEntityIconDefs.DocumentKindDelete;
                }
            }

            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // The base commands are added first, so the list navigation command comes after
                // them.
                base.AddAllCommands(evt);

                var c = DisplayInfo.CreateCmd_NavList(SCViewModel);
                AddCommandNavList(c);
            }
        }
        /// <summary>
        /// The array is empty, so no entity paths are handed to the validator base.
        /// </summary>
        static readonly EntityPathes<DocumentKindPath> path_validation = new EntityPathes<DocumentKindPath>(new System.Func<DocumentKindPath, EntityPathInfo>[] { });
        class Validator : EntityValidator<DocumentKindViewModel,IDocumentKindViewModel, DocumentKindValidationTestAdderFactory>
        {
            public Validator() : base(path_validation) { }
        }
    }
}
