/*
 * Builds a view/edit simple control for a single document kind, registered with SCEntityViewEdit
 * under a form id and using SCDocumentKindViewEdit as its control. When the base factory calls
 * NewCommandProvider, the provider creates its own Validator, which is built on the shared static
 * path_validation list and the document-kind validation test factory. The provider then replaces
 * two base defaults: the save command becomes the display info's update command for the entity at
 * ViewModelEntityPath, and the delete icon becomes the document-kind delete icon. Everything else
 * comes from the generic view/edit provider.
 */
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using Syretec.Composition;
using Syretec.Database.Model.Query;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.Client.CommandContainer;
using Syretec.Client.Command;
using Syretec.Client.Commands;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.Validation;
using Syretec.Client.Utils;
using Syretec.DocMgmt.Client;
using Syretec.General.Controls.Utils;
using Syretec.General.Trace;
using SCCT = Syretec.Client.Controls;
using SCV = Syretec.Client.View;
using SCVM = Syretec.Client.ViewModel;
using Syretec.Database.Model.Path;
using Syretec.Client.EntityViewModels.Validation;
using Syretec.Database.Model.Path.PathEntities;

namespace Syretec.Client.ViewFactories.DocumentKindVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    class ViewEditControl : EntitySimpleControlViewFactoryEC<DocumentKindViewModel, DocumentKindViewModelFactory, IDocumentKindViewModel, IDocumentKindDisplayInfo, SCControls.SCDocumentKindViewEdit>
    {
        public const string FORM_ID = "10404";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Binds this factory to SCEntityViewEdit and FORM_ID; the same id is also registered
            // for other simple-control types in this folder.
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityViewEdit, ViewEditControl>(c, FORM_ID);
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, SCVM.DatabaseControlViewModelEntity<DocumentKindViewModel, DocumentKindViewModelFactory, IDocumentKindViewModel> viewModel)
        {
            // A new provider, and through its constructor a new Validator, is made for each view
            // model.
            return new CommandProivder(viewModel);
        }
        #region Validator

        /// <summary>
        /// Static and read-only, so one path list is created once and shared by every Validator;
        /// the constructor call here lists no paths.
        /// </summary>
        private static readonly EntityPathes<DocumentKindPath> path_validation =
            new EntityPathes<DocumentKindPath>(
            );

        /// <summary>
        /// Passes the shared path list to the base validator, and the generic argument names the
        /// document-kind test-adder factory; no checks are added in this class.
        /// </summary>
        private class Validator : EntityControlValidator<DocumentKindViewModel, IDocumentKindViewModel, DocumentKindValidationTestAdderFactory>
        {
            public Validator()
                : base(path_validation)
            {
            }



        }
        #endregion

        #region CommandProvider

        private class CommandProivder : AppCmdProviderSimpleControlEntityViewEdit<IDocumentKindViewModel, IDocumentKindDisplayInfo>
        {
            /// <summary>
            /// The Validator is created here, so each provider owns its own instance; the 0 goes to
            /// the base unchanged.
            /// </summary>
            public CommandProivder(SCVM.IDatabaseControlViewModelEntity<IDocumentKindViewModel> viewModel)
                : base(viewModel, new Validator(), 0)
            {
            }
            protected override IAppCmdEntity CreateCommandSave()
            {
                // Save is the display info's update command for the provider's view model at
                // ViewModelEntityPath, which replaces whatever save command the base would build.
                return DisplayInfo.CreateCmd_Update(SCViewModel, ViewModelEntityPath);
            }
            protected override SCV.IIconDefinition IconDelete
            {
                // Overrides the base delete icon with the document-kind delete icon.
                get { return DocMgmtEntityIconDefs.DocumentKindDelete; }
            }
            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // Adds nothing beyond the base view/edit commands.
                base.AddAllCommands(evt);
            }
        }
        #endregion
    }

}
