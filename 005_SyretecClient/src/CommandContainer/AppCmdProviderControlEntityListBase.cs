using Syretec.Client.Command;
using Syretec.Client.Resources;
using Syretec.Client.Validation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Command provider of a view of its own that lists entities: it starts a new entry, opens the
    /// recycle bin and shows or hides the detail of the selected entry.
    /// </summary>
    public abstract class AppCmdProviderControlEntityListBase<TViewModel, TDisplayInfo> : AppCmdProviderEntityBase<TViewModel, TDisplayInfo>
        where TViewModel : class, IViewModel
        where TDisplayInfo : class
    {
        /// <summary>
        /// Member path of the flag that shows the detail, relative to the view model, unless the
        /// provider names another.
        /// </summary>
        public const string DefaultIsDetailViewVisiblePath = "Presentation.IsDetailViewVisible";

        protected AppCmdProviderControlEntityListBase(TViewModel viewModel, int viewFlavor, IValidator validator, string viewModelIsDetailViewVisiblePath = null)
            : base(viewModel, viewFlavor, validator)
        {
            ViewModelIsDetailViewVisiblePath = viewModelIsDetailViewVisiblePath ?? DefaultIsDetailViewVisiblePath;
        }

        /// <summary>
        /// Member path of the flag that shows the detail of the selected entry.
        /// </summary>
        public string ViewModelIsDetailViewVisiblePath { get; }

        /// <summary>
        /// Icon of the command that starts a new entry.
        /// </summary>
        protected virtual IIconDefinition IconNavCreateNewItem => StandardCmdIconDefs.CmdCreateNewItem;

        /// <summary>
        /// Icon of the command that opens the recycle bin.
        /// </summary>
        protected virtual IIconDefinition IconNavRecycleBin => StandardEntityIconDefs.DeletedItem;

        /// <summary>
        /// True when the list shows the detail of the selected entry beside it.
        /// </summary>
        protected virtual bool HasDetailView => true;

        /// <summary>
        /// The command that starts a new entry; null when the list offers none.
        /// </summary>
        protected virtual IAppCmd CreateCommandNavNew() => null;

        /// <summary>
        /// Adds the command that opens the recycle bin and places it in the menus.
        /// </summary>
        protected AppCmdDescriptor AddCommandNavRecycleBin(IAppCmd command)
        {
            if (command == null)
                return null;

            AppCmdDescriptor descriptor = AddCommand(StandardCmdNames.CMD_NAV_RECYCLE_BIN, command, IconNavRecycleBin);
            AddMenuReferencesNavRecycleBin(descriptor);
            return descriptor;
        }

        /// <summary>
        /// Places the commands that show and hide the detail in the menus; the base places them in
        /// the view section of the main menu.
        /// </summary>
        protected virtual void AddMenuReferencesListToggleDetail(AppCmdDescriptor cmdDetailOn, AppCmdDescriptor cmdDetailOff)
        {
            AddMenuToggleRefrence(cmdDetailOn, cmdDetailOff, StandardMenuNames.MENU_MAIN, "MAIN_VIEW_SEC", 10);
        }

        /// <summary>
        /// Places the command that starts a new entry in the menus; the base places it first in the
        /// new section of the entity tool bar.
        /// </summary>
        protected virtual void AddMenuReferencesNavNew(AppCmdDescriptor cmdDesc)
        {
            AddMenuReference(cmdDesc, StandardDbMenuNames.MENU_TOOLBAR_ENTITY, "TOOL_NEW_SEC", 10);
        }

        /// <summary>
        /// Places the recycle bin command in the menus; the base places it in the list section of
        /// the main menu.
        /// </summary>
        protected virtual void AddMenuReferencesNavRecycleBin(AppCmdDescriptor cmdDesc)
        {
            AddMenuReference(cmdDesc, StandardMenuNames.MENU_MAIN, "MAIN_LIST_SEC", 10);
        }

        protected override void AddAllCommands(ApplicationEvent evt)
        {
            base.AddAllCommands(evt);

            IAppCmd navNew = CreateCommandNavNew();
            if (navNew != null)
                AddMenuReferencesNavNew(AddCommand(StandardCmdNames.CMD_NAV_NEW, navNew, IconNavCreateNewItem));

            if (HasDetailView)
            {
                AppCmdDescriptor detailOn = AddCommand(StandardCmdNames.CMD_DETAIL_ON, new AppCmdShowDetailView(SCViewModel, ViewModelIsDetailViewVisiblePath, true), StandardCmdIconDefs.CmdDetailOn);
                AppCmdDescriptor detailOff = AddCommand(StandardCmdNames.CMD_DETAIL_OFF, new AppCmdShowDetailView(SCViewModel, ViewModelIsDetailViewVisiblePath, false), StandardCmdIconDefs.CmdDetailOff);
                AddMenuReferencesListToggleDetail(detailOn, detailOff);
            }
        }
    }
}
