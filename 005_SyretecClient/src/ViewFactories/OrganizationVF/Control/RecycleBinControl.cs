/*
 * Supplies the list control for deleted organizations, working on the DEL_ organization view
 * models. Register binds the factory to FORM_ID. NewCommandProvider passes the list view model to
 * a CommandProvider built on the standard deletion-list provider. The nested
 * DelOrganizationList_Title message carries the German and English title texts.
 */
using System;
using Syretec.Client.View;
using Syretec.Client.View.ViewInfoClassAccess;
using System.Linq.Expressions;
using Syretec.General.Language.UserMessages;
using Syretec.General.Trace;
using Syretec.Client.Command;
using Syretec.Composition;
using Syretec.Client.ViewModel;
using Syretec.Client.ApplicationServer.LocalClient;
using Syretec.Client.CommandContainer;
using Syretec.General.Data;
using Syretec.Client.Controls;
using Syretec.Client.StandardCommands;
using Syretec.Client.CommandContainer.AppCmdInfo;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.ViewModels;

#pragma warning disable 0612, 0618
#nullable disable

namespace Syretec.Client.ViewFactories.OrganizationVF.Control
{
    [ContainerRegistrationInfoClass]
    internal class RecycleBinControl : EntityListViewControlViewFactory<DEL_OrganizationViewModel, DEL_OrganizationViewModelFactory, IDEL_OrganizationViewModel, IDEL_OrganizationDisplayInfo>
    {
        public const string FORM_ID = "11230";

        class CommandProvider : AppCmdProviderControlEntityListStandardDel<IDatabaseViewModelEntityList, IDEL_OrganizationDisplayInfo>
        {
            /// <summary>
            /// Hands the list view model to the deletion-list base provider. Since AddAllCommands
            /// is not overridden, every command comes from that base.
            /// </summary>
            public CommandProvider(IDatabaseViewModelEntityList viewModel) : base(viewModel, 0)
            {
            }

            /// <summary>
            /// Overrides the base's HasDetailView to report that these list entries have no detail
            /// view.
            /// </summary>
            protected override bool HasDetailView => false;
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseViewModelEntityListNoData<DEL_OrganizationViewModel, DEL_OrganizationViewModelFactory, IDEL_OrganizationViewModel> viewModel)
        {
            return new CommandProvider(viewModel);
        }
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterControlViewFactory<RecycleBinControl>(c, FORM_ID);
        }



        /// <summary>
        /// User message whose texts come from the language attributes. It is serializable, and its
        /// empty constructor leaves all content to those attributes.
        /// </summary>
        [System.Serializable]
        [global::Syretec.General.Messages.UserMessageInfoDe("Gelöschte Organisationen")]
        [global::Syretec.General.Messages.UserMessageInfoEn("Deleted organizations")]
        public class DelOrganizationList_Title : global::Syretec.General.Messages.UserMessage 
        {
            public DelOrganizationList_Title()
            {
               
            }
        }
    }
}
