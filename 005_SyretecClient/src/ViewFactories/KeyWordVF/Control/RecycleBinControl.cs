/*
 * Registers a list factory for deleted keywords, built on the deleted-keyword view model, factory
 * and display info types. Its nested command provider uses the standard deleted-entity list
 * commands and reports that there is no detail view. A serializable user message gives the list
 * title in German and English.
 */
using Syretec.Composition;
using Syretec.Client.Composition;
using Syretec.Client.Navigation;
using Syretec.Client.CommandContainer;
using PW = Syretec.Client.Views.WindowStd;
using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using Syretec.Client.ViewModel;
using Syretec.Client.Resources;
using Syretec.Client.Commands;
using Syretec.Client.Commands.ClientCmd;
using Syretec.Client.Commands.EntityCmd;
using Syretec.General.Base.Accounting;
using Syretec.General.Entities.Base;
using Syretec.General.Messages;
using Syretec.Database.Model.Query;
using Syretec.Client.Resources.DocMgmt;

using Syretec.Client.ViewFactories.GeneralVF.Window.Editors;
using Syretec.Client.ViewFactories.GeneralVF.Window.Editors.EditorsV1;

using Syretec.Client.Validation;
using Syretec.Client.ValidationV1;

using Syretec.Client.TutorialHelp.SectionContents;
using Syretec.Database.Model;
using Syretec.Client.View;
using DMC = Syretec.Client.Composition;

namespace Syretec.Client.ViewFactories.KeyWordVF.Control
{
    [ContainerRegistrationInfoClass]
    class RecycleBinControl : EntityListViewControlViewFactory<DEL_KeyWordViewModel, DEL_KeyWordViewModelFactory, IDEL_KeyWordViewModel, IDEL_KeyWordDisplayInfo>
    {
        public const string FORM_ID = "11730";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Entered as a control view factory under FORM_ID, which the container uses to resolve
            // it.
            ContainerRegistrationClientHelper.RegisterControlViewFactory<RecycleBinControl>(c, FORM_ID);
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseViewModelEntityListNoData<DEL_KeyWordViewModel, DEL_KeyWordViewModelFactory, IDEL_KeyWordViewModel> viewModel)
        {
            return new CommandProvider(viewModel);
        }

        private class CommandProvider : AppCmdProviderControlEntityListStandardDel<IDatabaseViewModelEntityList, IDEL_KeyWordDisplayInfo>
        {
            /// <summary>
            /// Only the view model and 0 go to the base. Unlike the keyword list provider, no third
            /// argument is passed.
            /// </summary>
            public CommandProvider(IDatabaseViewModelEntityList viewModel) : base(viewModel, 0)
            {
            }

            /// <summary>
            /// Fixed to false for every instance, so the base provider is told that deleted
            /// keywords have no detail view.
            /// </summary>
            protected override bool HasDetailView
            {
                get
                {
                    return false;
                }
            }
        }

        [System.Serializable]
        [Syretec.General.Messages.UserMessageInfoDe("Gelöschte Schlagworte")]
        [Syretec.General.Messages.UserMessageInfoEn("Deleted key words")]
        public class DelKeyWordList_Title : UserMessage
        {
            public DelKeyWordList_Title() : base()
            {
            }
        }
    }
}
