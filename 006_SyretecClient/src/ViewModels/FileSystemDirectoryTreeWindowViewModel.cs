/*
 * Hosts one directory tree built from the window parameter's root path and selected path, and
 * reports the path of the chosen directory as the window's selection. The tree is created in
 * InitializeData and registered as a child there.
 */
using Syretec.General.Trace;
using Syretec.Client;
using Syretec.Client.Composition;
using Syretec.Client.Localizations;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModelParams;
using Syretec.Client.Controls.Commands;

namespace Syretec.Client.ViewModels
{
    public class FileSystemDirectoryTreeWindowViewModel : ViewModelBase<DirectoryViewParam>
        , IItemSelector<string>
    {
        public FileSystemDirectoryTreeWindowViewModel(DirectoryViewParam viewParam)
            : base(viewParam)
        { }

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            DirectoryTree = new FileSystemDirectoryTreeDataViewModel(ParameterValue.RootPath, ParameterValue.SelectedPath);

            AddChild(evt, DirectoryTree);
        }


        /// <summary>
        /// Null before InitializeData has run and whenever no node is selected.
        /// </summary>
        string? IItemSelector<string>.SelectedItem => DirectoryTree?.SelectedItem?.Path;

        public FileSystemDirectoryTreeDataViewModel? DirectoryTree { get; private set; }
    }
}
