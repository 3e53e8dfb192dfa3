/*
 * Builds a view/edit/create simple control for a single document kind, registered with
 * SCEntityViewEditCreate under a form id and using SCDocumentKindViewEditCreate as its control. It
 * follows the view/edit factory: a per-provider Validator over a static path list, save mapped to
 * the display info's update command, and the document-kind delete icon. It adds a create command
 * built by the display info, which after creating shows the new item
 * (ViewActionAfterCreate.ViewNewItem). The provider base also receives true, false and 0, whose
 * meaning the base defines.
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
using Syretec.Client.Dialogs;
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
using Syretec.Client.EntityViewModels.Validation;
using Syretec.Database.Model.Path;
using Syretec.Client.Presentation;
using Syretec.Database.Model.Path.PathEntities;

namespace Syretec.Client.ViewFactories.DocumentKindVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    class ViewEditCreateControl : EntitySimpleControlViewFactoryEC<DocumentKindViewModel, DocumentKindViewModelFactory, IDocumentKindViewModel, IDocumentKindDisplayInfo, SCControls.SCDocumentKindViewEditCreate>
    {
        public const string FORM_ID = "10404";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Differs from the view/edit registration only in the control type,
            // SCEntityViewEditCreate, and this factory class.
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityViewEditCreate, ViewEditCreateControl>(c, FORM_ID);
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, SCVM.DatabaseControlViewModelEntity<DocumentKindViewModel, DocumentKindViewModelFactory, IDocumentKindViewModel> viewModel)
        {
            // Each view model gets a new provider, and each provider creates a new Validator.
            return new CommandProivder(viewModel);
        }

        #region Validator

        /// <summary>
        /// One path list is shared by every Validator instance; the constructor call here lists no
        /// paths.
        /// </summary>
        private static readonly EntityPathes<DocumentKindPath> path_validation =
            new EntityPathes<DocumentKindPath>(
        );

        /// <summary>
        /// Passes the shared path list to the base validator, with the document-kind test-adder
        /// factory as its generic argument.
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

        private class CommandProivder : AppCmdProviderSimpleControlEntityViewEditCreate<IDocumentKindViewModel, IDocumentKindDisplayInfo>
        {
            /// <summary>
            /// Besides the new Validator, the base gets true, false and 0; these are passed through
            /// unchanged and are not read here.
            /// </summary>
            public CommandProivder(SCVM.IDatabaseControlViewModelEntity<IDocumentKindViewModel> viewModel)
                : base(viewModel, new Validator(), true, false, 0)
            {
            }
            protected override IAppCmdEntity CreateCommandSave()
            {
                // Save updates the entity at ViewModelEntityPath through the display info, as in
                // the view/edit factory.
                return DisplayInfo.CreateCmd_Update(SCViewModel, ViewModelEntityPath);
            }

            protected override IAppCmdEntityCreate CreateCommandCreateNewItem()
            {
                // Create uses the same view model and path as save; ViewNewItem asks the command
                // to show the new document kind once it is created, rather than taking another
                // after-create action.
                return DisplayInfo.CreateCmd_Create(SCViewModel, ViewModelEntityPath, ViewActionAfterCreate.ViewNewItem);
            }


            protected override SCV.IIconDefinition IconDelete
            {
                // Overrides the base delete icon with the document-kind delete icon.
                get { return DocMgmtEntityIconDefs.DocumentKindDelete; }
            }
            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // The command set is the base's, with save, create and the delete icon replaced by
                // the overrides above.
                base.AddAllCommands(evt);
            }
        }
        #endregion
    }

}
