/*
 * Navigates to the directory view with a parameter that is fixed at construction: the root path
 * and the item to select, both wrapped in a DirectoryViewParam under
 * DocMgmtCommandIds.DirectoryOpen.
 */
using Syretec.Client.Command;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModelParams;

namespace Syretec.Client.Commands.FileSystemCmd;

public class DirectorySelect : AppCmdNavigateParamFixed<DirectoryViewParam>
{
    public DirectorySelect(IViewModel viewModel, string rootPath, string selectedItemPath)
        : base(viewModel, DocMgmtCommandIds.DirectoryOpen, new DirectoryViewParam(rootPath, selectedItemPath))
        {
        }
}
