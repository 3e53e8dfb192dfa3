/*
 * Registers the keyword list factory, from which keywords can be viewed, edited and created. Its
 * nested command provider keeps the base list commands. It replaces the new-item command with the
 * keyword start-new command and uses keyword icons for creating and for the recycle bin. It then
 * appends a navigation command to the recycle bin. A serializable user message holds the list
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
    class ListViewEditCreateControl : EntityListViewEditCreateControlViewFactory<KeyWordViewModel, KeyWordViewModelFactory, IKeyWordViewModel, IKeyWordDisplayInfo>
    {
        public const string FORM_ID = "11700";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Entered in the container as a control view factory under FORM_ID.
            ContainerRegistrationClientHelper.RegisterControlViewFactory<ListViewEditCreateControl>(c, FORM_ID);
        }

        protected override IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseViewModelEntityListNoData<KeyWordViewModel, KeyWordViewModelFactory, IKeyWordViewModel> viewModel)
        {
            return new CommandProvider(viewModel);
        }

        private class CommandProvider : AppCmdProviderControlEntityListStandard<IDatabaseViewModelEntityList, IKeyWordDisplayInfo>
        {
            protected override IAppCmd CreateCommandNavNew()
            {
                // Replaces the base new-item command, so starting a new entry goes through the
                // keyword start-new command bound to this list's view model.
                return new Syretec.Client.Commands.KeyWordCmd.ClientStartNewRef(SCViewModel);
            }
            /// <summary>
            /// Keyword-specific icons for creating an item and for the recycle bin replace the base
            /// ones.
            /// </summary>
            protected override IIconDefinition IconNavCreateNewItem => DocMgmtEntityIconDefs.KeyWordCreate;
            protected override IIconDefinition IconNavRecycleBin => DocMgmtEntityIconDefs.DEL_KeyWord;

            /// <summary>
            /// The base receives the list view model together with 0 and null as its other
            /// constructor arguments.
            /// </summary>
            public CommandProvider(IDatabaseViewModelEntityList viewModel) : base(viewModel, 0, null)
            {
            }

            protected override void AddAllCommands(ApplicationEvent evt)
            {
                // Base commands are added first. The recycle-bin navigation command comes after
                // them, built by the keyword display info from the view model and the current
                // ViewFlavor.
                base.AddAllCommands(evt);
                AddCommandNavRecycleBin(DisplayInfo.CreateCmd_NavRecylceBin(SCViewModel, ViewFlavor));
            }
        }

        [System.Serializable]
        [Syretec.General.Messages.UserMessageInfoDe("Schlagworte")]
        [Syretec.General.Messages.UserMessageInfoEn("Keywords")]
        public class KeyWordListViewEditCreateView_Title : UserMessage
        {
            public KeyWordListViewEditCreateView_Title() : base()
            {
            }
        }
    }
}
