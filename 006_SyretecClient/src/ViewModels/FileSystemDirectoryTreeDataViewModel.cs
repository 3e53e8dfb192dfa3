/*
 * Builds the top level of a directory tree and then preselects a path inside it. On load, either
 * every drive or a single root directory with its subdirectories fills the observable collection
 * behind RootDirectoriesView. The selected path given to the constructor is then walked one name
 * at a time, loading and expanding each node on the way. The node that is reached becomes
 * SelectedItem, but only if nothing was selected yet. Exceptions are traced and swallowed, so a
 * failed load can leave the tree partly filled with no error reaching the caller.
 */
using Syretec.General.Trace;
using Syretec.Client.Commands;
using Syretec.Client.ViewModel;
using System.Collections.ObjectModel;
using System.Windows.Data;
using Syretec.General.Communication;
using System.Collections.Generic;

namespace Syretec.Client.ViewModels
{
    public class FileSystemDirectoryTreeDataViewModel : SimpleDependentViewModel
	{
        private static readonly Type ThisClass = typeof(FileSystemDirectoryTreeDataViewModel);
        /// <summary>
        /// Both slash kinds split the selected path, so a remainder such as "a/b\c" yields the
        /// parts "a", "b" and "c".
        /// </summary>
        private static readonly char[] SeperatorChars = { '\\', '/' };

        private readonly ObservableCollection<FileSystemDriveDirectoryViewModel> directories = null;
        private FileSystemDriveDirectoryViewModel? selectedItem = null;
        /// <summary>
        /// Kept from the constructor because the walk to this path can only run after the root
        /// nodes have been loaded.
        /// </summary>
        private string? originalSelectedPath = null;

        public FileSystemDirectoryTreeDataViewModel(string? rootPath, string? selectedPath)
        {
            RootPath = rootPath;

            this.originalSelectedPath = selectedPath;

            directories = new ObservableCollection<FileSystemDriveDirectoryViewModel>();
            // The view wraps the same collection, so the later Clear and Add calls show up in
            // bound controls without replacing the view.
            RootDirectoriesView = new ListCollectionView(directories);
        }

        /// <summary>
        /// Fills the root nodes first, then walks to the preselected path; on an exception it
        /// traces it and completes normally, so LoadDataAsync never sees the failure.
        /// </summary>
        private async Task LoadDirectoriesAsync(ApplicationEvent evt, CancellationToken cancelToken)
        {
            var method = new TraceMethodRef(ThisClass, nameof(LoadDirectoriesAsync));

            Exception? resultEx = null;

            try
            {
                Tracer.Instance.TraceBeginFct(evt, method);

                FileSystemDriveDirectoryViewModel? rootItem;

                // With no root path every drive becomes a top node, and rootItem stays null so
                // that a drive is picked as the walk's root further down.
                if (string.IsNullOrEmpty(RootPath))
                {
                    IReadOnlyList<IFileSystemDriveInfo> drives = await FileSystemCommands.GetDrivesAsync(evt);
                    directories.Clear();
                    foreach (IFileSystemDriveInfo drvInfo in drives)
                    {
                        directories.Add(new FileSystemDriveViewModel(drvInfo));
                    }
                    rootItem = null;
                }
                else
                {
                    IFileSystemDirectoryList children = await FileSystemCommands.GetDirectoriesAsync(evt, RootPath);
                    directories.Clear();
                    // The root node is given the children from the same call, which marks it
                    // loaded, so the walk does not fetch its children a second time.
                    rootItem = new FileSystemDirectoryViewModel(children.Parent, children.Items)
                    ;
                    directories.Add(rootItem);
                }

                FileSystemDriveDirectoryViewModel? firstSelectedItem = null;
                if (!string.IsNullOrEmpty(this.originalSelectedPath))
                {
                    string selectedPath = this.originalSelectedPath ?? string.Empty;
                    string rootPath = RootPath ?? string.Empty;
                    if (rootItem == null)
                    {
                        // The first drive whose path is a prefix of the selected path becomes the
                        // root; for example, a selected "D:\data\x" picks the drive whose Path is
                        // "D:\". If no drive matches, rootItem stays null and nothing is selected.
                        rootItem = directories.Where(c => selectedPath.StartsWith(c.Path)).FirstOrDefault();
                        rootPath = rootItem?.Path ?? string.Empty;
                    }
                    // An exact match selects the root itself without loading any children.
                    if (selectedPath == rootPath)
                    {
                        firstSelectedItem = rootItem;
                    }
                    else if (!string.IsNullOrEmpty(selectedPath) && rootItem != null && selectedPath.StartsWith(rootPath) && await FileSystemCommands.ExistsDirectoryAsync(evt, selectedPath))
                    {
                        // The text after the root is split into names; for example, root "C:\data"
                        // and selected "C:\data\a\b" give "a" and then "b", each looked up one
                        // level deeper.
                        string[] pathParts = selectedPath.Substring(rootPath.Length).Trim(SeperatorChars).Split(SeperatorChars, StringSplitOptions.RemoveEmptyEntries);
                        firstSelectedItem = rootItem;
                        foreach (string part in pathParts)
                        {
                            // If a node's children fail to load or the load is superseded, the
                            // walk stops and the deepest node reached so far is selected.
                            if (!await firstSelectedItem.LoadChildrenAsync())
                            {
                                break;
                            }
                            firstSelectedItem.IsExpanded = true;
                            // The == comparison is ordinal and case-sensitive; if no child has the
                            // name, firstSelectedItem becomes null and nothing is selected.
                            firstSelectedItem = firstSelectedItem.Directories.Where(c => c.Name == part).FirstOrDefault();
                            if (firstSelectedItem == null)
                            {
                                break;
                            }
                        }
                    }

                    // A selection made while the tree was still loading is not overwritten.
                    if (firstSelectedItem != null && this.SelectedItem == null)
                    {
                        this.SelectedItem = firstSelectedItem;
                        firstSelectedItem.IsSelected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                resultEx = ex;
                Tracer.Instance.TraceException(evt, method, ex);
            }
            finally
            {
                Tracer.Instance.TraceEndFct(evt, method, resultEx);
            }
        }

        protected override async Task LoadDataAsync(ApplicationEvent evt, CancellationToken cancelToken)
		{
            await LoadDirectoriesAsync(evt, cancelToken);
        }

        public string? RootPath { get; }
        public ListCollectionView RootDirectoriesView { get; }

        /// <summary>
        /// The window view model reads this node's Path as its selection result.
        /// </summary>
        public FileSystemDriveDirectoryViewModel? SelectedItem
        {
            get { return this.selectedItem; }
            set { SetPropertyValue(ref this.selectedItem, value); }
        }
    }
}
