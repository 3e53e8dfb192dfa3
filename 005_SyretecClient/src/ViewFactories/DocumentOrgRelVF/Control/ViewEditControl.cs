/*
 * Builds a full view/edit control (registered as a control factory, not a simple control) for one
 * document-organization relation, under its own form id with
 * SCDocumentOrganizationRelationViewEdit as its control. When the base factory calls
 * NewCommandProvider, the provider creates a Validator built on EntityValidator, the shared static
 * path list and the relation validation test factory. Its constructor passes the 0 before the
 * validator, an argument order unlike the simple-control providers. Save is replaced by the
 * display info's update command, which is given the literal path "Entity".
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
using Syretec.General.Trace;
using Syretec.General.Controls.Utils;
using SCCT = Syretec.Client.Controls;
using SCV = Syretec.Client.View;
using SCVM = Syretec.Client.ViewModel;
using Syretec.Database.Model.Path;
using Syretec.Client.EntityViewModels.Validation;
using Syretec.Database.Model.Path.PathEntities;

namespace Syretec.Client.ViewFactories.DocumentOrgRelVF.Control
{
    [ContainerRegistrationInfoClass]
    class ViewEditControl : EntityViewEditControlViewFactory<SCControls.SCDocumentOrganizationRelationViewEdit, DocumentOrganizationRelationViewModel, DocumentOrganizationRelationViewModelFactory, IDocumentOrganizationRelationDisplayInfo>
    {
        public const string FORM_ID = "10501";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Uses RegisterControlViewFactory, so no simple-control type is paired with the id.
            ContainerRegistrationClientHelper.RegisterControlViewFactory<ViewEditControl>(c, FORM_ID);
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, SCVM.DatabaseViewModelEntity<DocumentOrganizationRelationViewModel, DocumentOrganizationRelationViewModelFactory> viewModel)
        {
            // Each view model gets a new provider, which creates a new Validator.
            return new CommandProvider(viewModel);
        }

        #region Validator

        /// <summary>
        /// Static and read-only: created once and shared by every Validator; the constructor call
        /// lists no paths.
        /// </summary>
        private static readonly EntityPathes<DocumentOrganizationRelationPath> path_validation =
            new EntityPathes<DocumentOrganizationRelationPath>(
            );

        /// <summary>
        /// Derives from EntityValidator rather than the EntityControlValidator used by the
        /// simple-control factories, and adds no checks of its own.
        /// </summary>
        private class Validator : EntityValidator<DocumentOrganizationRelationViewModel, IDocumentOrganizationRelationViewModel, DocumentOrganizationRelationValidationTestAdderFactory>
        {
            public Validator()
                : base(path_validation)
            {
            }
        }
        #endregion

        #region CommandProvider

        private class CommandProvider : AppCmdProviderControlEntityViewEdit<DocumentOrganizationRelationViewModel, IDocumentOrganizationRelationDisplayInfo>
        {
            public CommandProvider(SCVM.IDatabaseViewModelEntity<DocumentOrganizationRelationViewModel> viewModel)
                : base(viewModel, 0, new Validator())
            {
            }
            protected override IAppCmdEntity CreateCommandSave()
            {
                // The update command resolves its target through the fixed path string "Entity",
                // not through a ViewModelEntityPath property.
                return DisplayInfo.CreateCmd_Update(SCViewModel, "Entity");
            }
        }
        #endregion
    }
}
