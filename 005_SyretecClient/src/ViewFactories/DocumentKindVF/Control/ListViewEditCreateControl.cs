/*
 * Registers a list view factory for document kinds with the composition container under a form id,
 * and supplies the commands that list offers. When the generic base factory builds the list, it
 * calls NewCommandProvider with the list view model. The nested CommandProvider keeps the standard
 * entity-list commands and changes three things: the "new" navigation starts the document-kind
 * ClientStartNewRef command, both navigation icons are document-kind icons, and a recycle-bin
 * navigation command is added after the base commands. The nested message class carries the German
 * and English list title.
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
using Syretec.Client.Commands.DocumentKindCmd;

namespace Syretec.Client.ViewFactories.DocumentKindVF.Control
{
    [ContainerRegistrationInfoClass]
    class ListViewEditCreateControl : EntityListViewEditCreateControlViewFactory<DocumentKindViewModel, DocumentKindViewModelFactory, IDocumentKindViewModel, IDocumentKindDisplayInfo>
    {
        /// <summary>
        /// Used only as the key passed at registration; other factories in this document reuse the
        /// same value with different registration helpers, so the id alone does not pick out one
        /// factory.
        /// </summary>
        public const string FORM_ID = "10400";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Binds this factory type to FORM_ID through the client helper's control (not
            // simple-control) registration.
            ContainerRegistrationClientHelper.RegisterControlViewFactory<ListViewEditCreateControl>(c, FORM_ID);
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, SCVM.DatabaseViewModelEntityListNoData<DocumentKindViewModel, DocumentKindViewModelFactory, IDocumentKindViewModel> viewModel)
        {
            // Returns a new provider for each view model the base passes in, so no command state
            // is shared between list instances.
            return new CommandProvider(viewModel);
        }

        #region CommandProvider

        private class CommandProvider : AppCmdProviderControlEntityListStandard<SCVM.IDatabaseViewModelEntityList, IDocumentKindDisplayInfo>
        {
            /// <summary>
            /// Replaces the base "new item" navigation with the document-kind start command, bound
            /// to the provider's view model.
            /// </summary>
            protected override Client.Command.IAppCmd CreateCommandNavNew()
            {
                return new Commands.DocumentKindCmd.ClientStartNewRef(SCViewModel);
            }

            protected override SCV.IIconDefinition IconNavCreateNewItem
            {
                get { return DocMgmtEntityIconDefs.DocumentKindCreate; }
            }
            protected override SCV.IIconDefinition IconNavRecycleBin
            {
                // The deleted-entity icon is what the base shows for the recycle-bin navigation
                // added in AddAllCommands.
                get { return DocMgmtEntityIconDefs.DEL_DocumentKind;
            }
            }
            public CommandProvider(SCVM.IDatabaseViewModelEntityList viewModel)
            : base(viewModel, 0)
            {
            }
            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // The base commands go in first and the recycle-bin navigation last; the display
                // info builds that command from the view model and the factory's ViewFlavor.
                base.AddAllCommands(evt);
                AddCommandNavRecycleBin(DisplayInfo.CreateCmd_NavRecylceBin(SCViewModel, ViewFlavor));
            }
        }

        #endregion
        /// <summary>
        /// Holds no members; only its attributes, which give the German and English title text, set
        /// it apart.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Dokumentenarten")]
        [UserMessageInfoEn("Document kinds")]
        public class DocumentKindListViewEditCreateView_Title : UserMessage { }

    }
}
