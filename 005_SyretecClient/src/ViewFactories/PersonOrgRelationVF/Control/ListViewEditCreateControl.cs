/*
 * Provides the list control for person-organization relations, with view, edit and create
 * navigation, registered as a control view factory under form ID 11100. The base factory calls
 * NewCommandProvider with the list view model. The nested provider then replaces the new-item
 * navigation with a ClientStartNewRef command on that view model. The nested UserMessage subclass
 * carries the list title in German and English through its attributes.
 */
using Syretec.Client.CommandContainer;
using Syretec.Client.Commands.PersonOrgRelationCmd;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.Validation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.Composition;
using Syretec.Database.Model.Reflection;
using Syretec.General.Messages;
using Syretec.General.Trace;
using System;

namespace Syretec.Client.ViewFactories.PersonOrgRelationVF.Control
{
    [ContainerRegistrationInfoClass]
    class ListViewEditCreateControl : EntityListViewEditCreateControlViewFactory<PersonOrganizationRelationViewModel, PersonOrganizationRelationViewModelFactory, IPersonOrganizationRelationViewModel, IPersonOrganizationRelationDisplayInfo>
    {
        public const string FORM_ID = "11100";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterControlViewFactory<ListViewEditCreateControl>(c, FORM_ID);
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseViewModelEntityListNoData<PersonOrganizationRelationViewModel, PersonOrganizationRelationViewModelFactory, IPersonOrganizationRelationViewModel> viewModel)
        {
            return new CommandProvider(viewModel);
        }

        /// <summary>
        /// Typed on the non-generic IDatabaseViewModelEntityList, through which NewCommandProvider
        /// passes the generic NoData list view model.
        /// </summary>
        class CommandProvider : AppCmdProviderControlEntityListStandard<IDatabaseViewModelEntityList, IPersonOrganizationRelationDisplayInfo>
        {
            protected override Syretec.Client.Command.IAppCmd CreateCommandNavNew()
            {
                // The New action starts a ClientStartNewRef on the current list view model instead
                // of the base provider's own navigation command.
                return new ClientStartNewRef(SCViewModel);
            }

            public CommandProvider(IDatabaseViewModelEntityList viewModel) : base(viewModel, 0, null)
            {
            }

            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // Keeps the standard list commands with no additions.
                base.AddAllCommands(evt);
            }
        }

        /// <summary>
        /// Title message for this list view; the two attributes supply the German and English text,
        /// and the class declares nothing else.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Person-Oranisation-Beziehung Liste")]
        [UserMessageInfoEn("Person organization relation list")]
        public class PersonOrganizationRelationListViewEditCreateView_Title : UserMessage
        {
            public PersonOrganizationRelationListViewEditCreateView_Title() : base() { }
        }
    }
}
