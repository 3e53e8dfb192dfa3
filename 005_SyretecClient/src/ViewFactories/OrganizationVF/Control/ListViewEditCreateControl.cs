using System;
using Syretec.Client.View;
using Syretec.General.Language.UserMessages;
using Syretec.General.Trace;
using Syretec.Client.Command;
using Syretec.Composition;
using Syretec.Client.ViewModel;
using Syretec.Client.CommandContainer;
using Syretec.General.Data;
using Syretec.Client.Controls;
using Syretec.Client.StandardCommands;
using Syretec.Client.CommandContainer.AppCmdInfo;
using Syretec.Client.EntityViewModels;

using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.ViewModels;

#pragma warning disable 0612, 0618
#nullable disable

namespace Syretec.Client.ViewFactories.OrganizationVF.Control
{
    #if DEBUG
    [Syretec.General.Trace.CodeOriginAttribute(@"PresentationList.cs 109")]
    #endif
   

    [ContainerRegistrationInfoClass]
    internal class ListViewEditCreateControl : EntityListViewEditCreateControlViewFactory<Syretec.Client.EntityViewModels.OrganizationViewModel, Syretec.Client.EntityViewModels.OrganizationViewModelFactory, Syretec.Client.EntityViewModels.IOrganizationViewModel, Syretec.Client.View.IOrganizationDisplayInfo>
    {

        public const string FORM_ID = "11200";


        class CommandProvider : AppCmdProviderControlEntityListStandard<IDatabaseViewModelEntityList, IOrganizationDisplayInfo>
        {

            protected override IAppCmd CreateCommandNavNew()
            {
                return new Client.Commands.OrganizationCmd.ClientStartNewRef(SCViewModel);
            }
            protected override IIconDefinition IconNavCreateNewItem => Syretec.Client.Resources.DocMgmtEntityIconDefs.OrganizationCreate;
            protected override IIconDefinition IconNavRecycleBin => Syretec.Client.Resources.DocMgmtEntityIconDefs.DEL_Organization;
            public CommandProvider(IDatabaseViewModelEntityList viewModel) : base(viewModel, 0, null)
            {
            }
            protected override void AddAllCommands(ApplicationEvent evt)
            {
                base.AddAllCommands(evt);
                AddCommandNavRecycleBin(
                    
                    DisplayInfo.CreateCmd_NavRecylceBin(SCViewModel, ViewFlavor));
            }
        }



        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseViewModelEntityListNoData<OrganizationViewModel, Syretec.Client.EntityViewModels.OrganizationViewModelFactory, IOrganizationViewModel> viewModel)
        {
            return new CommandProvider(viewModel);
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterControlViewFactory<ListViewEditCreateControl>(c, FORM_ID);
        }





        [System.Serializable]
        [global::Syretec.General.Messages.UserMessageInfoDe("Organisationen")]
        [global::Syretec.General.Messages.UserMessageInfoEn("Organizations")]
        public class OrganizationListViewEditCreateView_Title : global::Syretec.General.Messages.UserMessage 
        {
            public OrganizationListViewEditCreateView_Title()
            {
               
            }
        }
    }
}
