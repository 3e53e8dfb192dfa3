using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Command provider of the recycle bin of one kind of entity: it brings the selected entry back,
    /// deletes it for good, or deletes all entries of the bin for good.
    /// </summary>
    public abstract class AppCmdProviderControlEntityListStandardDel<TViewModel, TDisplayInfo> : AppCmdProviderControlEntityListBase<TViewModel, TDisplayInfo>
        where TViewModel : class, IViewModel
        where TDisplayInfo : class, IEntityDisplayInfoDel
    {
        protected AppCmdProviderControlEntityListStandardDel(TViewModel viewModel, int viewFlavor = 0)
            : base(viewModel, viewFlavor, null)
        {
        }

        protected override void AddAllCommands(ApplicationEvent evt)
        {
            base.AddAllCommands(evt);

            // In the new section of the entity tool bar: bring back (as adding), then delete for
            // good and delete all.
            AppCmdDescriptor undelete = AddCommand(StandardCmdNames.CMD_UNDELETE, DisplayInfo.CreateCmd_Undelete(SCViewModel, RelativePath.SelectedEntity), StandardCmdIconDefs.CmdUndelete);
            AddMenuReference(undelete, StandardDbMenuNames.MENU_TOOLBAR_ENTITY, "TOOL_NEW_SEC", 10);
            AddMenuReferencesDelete(AddCommand(StandardCmdNames.CMD_DELETE, DisplayInfo.CreateCmd_Delete(SCViewModel, RelativePath.SelectedEntity, false), StandardCmdIconDefs.CmdDelete));
            AppCmdDescriptor deleteAll = AddCommand(StandardCmdNames.CMD_DELETE_ALL, DisplayInfo.CreateCmd_DeleteAll(SCViewModel, RelativePath.EntityList), StandardCmdIconDefs.CmdDeleteAll);
            AddMenuReference(deleteAll, StandardDbMenuNames.MENU_TOOLBAR_ENTITY, "TOOL_NEW_SEC", 30);
            AddCommandCloseWindow();
        }
    }
}
