/*
 * Registers the factory for the list of deleted document kinds under its own form id, built on the
 * DEL_ view-model, factory and display-info types instead of the live ones. The base factory calls
 * NewCommandProvider with the list view model, and the nested provider derives from the standard
 * provider for deleted-entity lists. Its one change is that HasDetailView returns false, so the
 * base provider treats these rows as having no detail view. The nested message class holds the
 * German and English title.
 */
using System;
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
using Syretec.Client.Utils;
using Syretec.DocMgmt.Client;
using Syretec.General.Trace;
using SCV = Syretec.Client.View;
using SCVM = Syretec.Client.ViewModel;

namespace Syretec.Client.ViewFactories.DocumentKindVF.Control
{
    [ContainerRegistrationInfoClass]
    class RecycleBinControl : EntityListViewControlViewFactory<DEL_DocumentKindViewModel, DEL_DocumentKindViewModelFactory, IDEL_DocumentKindViewModel, IDEL_DocumentKindDisplayInfo>
    {
        public const string FORM_ID = "10430";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Uses the same control-factory registration as the live document-kind list, but with
            // this class and its own form id.
            ContainerRegistrationClientHelper.RegisterControlViewFactory<RecycleBinControl>(c, FORM_ID);
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, SCVM.DatabaseViewModelEntityListNoData<DEL_DocumentKindViewModel, DEL_DocumentKindViewModelFactory, IDEL_DocumentKindViewModel> viewModel)
        {
            // Each list view model gets a fresh provider instance.
            return new CommandProvider(viewModel);
        }

        #region CommandProvider

        private class CommandProvider : AppCmdProviderControlEntityListStandardDel<SCVM.IDatabaseViewModelEntityList, IDEL_DocumentKindDisplayInfo>
        {
            public CommandProvider(SCVM.IDatabaseViewModelEntityList viewModel)
            : base(viewModel, 0)
            {
            }
            /// <summary>
            /// A constant false, whatever the view model holds; the base provider decides which
            /// commands and navigation depend on this flag.
            /// </summary>
            protected override bool HasDetailView
            {
                get { return false; }
            }

           
        }
        #endregion

        /// <summary>
        /// Serializable title message with no members; the two attributes give the German and
        /// English text for the deleted list.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Gelöschte Dokumentenarten")]
        [UserMessageInfoEn("Deleted document kinds")]
        public class DelDocumentKindList_Title : UserMessage { }
    }
}
