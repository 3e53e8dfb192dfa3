/*
 * Registers a list view factory for document-organization relations with the composition container
 * under a form id, and supplies the list's commands. The generic base factory calls
 * NewCommandProvider with the list view model, and the nested provider keeps the standard
 * entity-list commands. The one change is the "new item" navigation, which starts the relation
 * ClientStartNewRef command. Unlike the document-kind list, it sets no icons and adds no
 * recycle-bin command, so the base defaults apply. The nested message class carries the German and
 * English title.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using Syretec.Composition;
using Syretec.Database.Model.Query;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.DocMgmt.Client;
using Syretec.Client.CommandContainer;
using Syretec.Client.Command;
using Syretec.Client.Commands;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.Utils;
using Syretec.General.Trace;
using SCV = Syretec.Client.View;
using SCVM = Syretec.Client.ViewModel;
using Syretec.Client.Commands.DocumentOrgRelationCmd;


namespace Syretec.Client.ViewFactories.DocumentOrgRelVF.Control
{
    [ContainerRegistrationInfoClass]
    class ListViewEditCreateControl : EntityListViewEditCreateControlViewFactory<DocumentOrganizationRelationViewModel, DocumentOrganizationRelationViewModelFactory, IDocumentOrganizationRelationViewModel, IDocumentOrganizationRelationDisplayInfo>
    {
        public const string FORM_ID = "10500";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Control-factory registration, keyed by this list's own form id.
            ContainerRegistrationClientHelper.RegisterControlViewFactory<ListViewEditCreateControl>(c, FORM_ID);
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, SCVM.DatabaseViewModelEntityListNoData<DocumentOrganizationRelationViewModel, DocumentOrganizationRelationViewModelFactory, IDocumentOrganizationRelationViewModel> viewModel)
        {
            // A fresh provider is made for each list view model.
            return new CommandProvider(viewModel);
        }

        #region CommandProvider

        private class CommandProvider : AppCmdProviderControlEntityListStandard<SCVM.IDatabaseViewModelEntityList, IDocumentOrganizationRelationDisplayInfo>
        {
            protected override Client.Command.IAppCmd CreateCommandNavNew()
            {
                // Qualified with the DocumentOrgRelationCmd namespace, so this is the relation
                // command and not the document-kind command of the same name.
                return new Commands.DocumentOrgRelationCmd.ClientStartNewRef(SCViewModel);
            }
            public CommandProvider(SCVM.IDatabaseViewModelEntityList viewModel)
            : base(viewModel, 0)
            {
            }
        }

        #endregion

        /// <summary>
        /// Serializable title message with no members; its attributes give the German and English
        /// text.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Dokument-Organisation-Beziehungen")]
        [UserMessageInfoEn("Document organization relations")]
        public class DocumentOrganizationRelationListViewEditCreateView_Title : UserMessage { }

    }
}
