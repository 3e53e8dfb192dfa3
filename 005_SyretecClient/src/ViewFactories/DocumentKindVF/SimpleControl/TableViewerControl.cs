/*
 * Registers a table-viewer factory that lists every document kind, binding it to the
 * SCEntityTableViewer control type under a form id. The constructor gives the generic base the
 * query type of the document-kind "all" query and the value 0. When the base calls
 * NewCommandProvider, the view model and the factory's ViewFlavor go to the nested provider, whose
 * AddAllCommands adds nothing beyond the base table-viewer commands.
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
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.Validation;
using Syretec.Client.Utils;
using Syretec.DocMgmt.Client;
using Syretec.General.Trace;
using SCCT = Syretec.Client.Controls;
using SCV = Syretec.Client.View;
using SCVM = Syretec.Client.ViewModel;


namespace Syretec.Client.ViewFactories.DocumentKindVF.SimpleControl
{
    [ContainerRegistrationInfoClass]
    class TableViewerControl : EntityTableAllControlViewFactory<DocumentKindViewModel, DocumentKindViewModelFactory, IDocumentKindViewModel, IDocumentKindDisplayInfo>
    {
        public const string FORM_ID = "10400";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Binds this factory to SCEntityTableViewer and FORM_ID; the combo-box factory uses
            // the same id with a different control type.
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<SCEntityTableViewer, TableViewerControl>(c, FORM_ID);
        }

        /// <summary>
        /// Uses the same all-query type as the combo box, so both list the same set of document
        /// kinds.
        /// </summary>
        public TableViewerControl()
        : base(UIDataDocMgmt.DocMgmtEntityModel.DocumentKind.AllQuery.QueryType, 0)
        {
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, SCVM.DatabaseControlViewModelEntityList<DocumentKindViewModel, DocumentKindViewModelFactory, IDocumentKindViewModel, NoData> viewModel)
        {
            // The factory's ViewFlavor is forwarded to the provider base, unlike the providers in
            // this document that pass a fixed 0.
            return new CommandProvider(viewModel, ViewFlavor);
        }

        #region CommandProvider

        private class CommandProvider : AppCmdProviderEntityTableViewer<IDocumentKindViewModel, IDocumentKindDisplayInfo>
        {
            /// <summary>
            /// The list view model and the flavor go straight to the base, which builds the
            /// table-viewer commands.
            /// </summary>
            public CommandProvider(SCVM.IDatabaseControlViewModelEntityList<IDocumentKindViewModel> viewModel, int viewFlavor)
            : base(viewModel, viewFlavor)
            {
            }
            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // No commands are added or removed here, so the command set is exactly the base's.
                base.AddAllCommands(evt);
            }
        }
        #endregion

    }
}
