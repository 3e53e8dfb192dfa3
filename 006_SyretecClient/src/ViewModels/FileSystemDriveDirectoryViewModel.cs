/*
 * Common base for drive and directory nodes that load their child directories on demand. A node
 * that can have children starts with either the known subdirectories or a single placeholder, so
 * the tree shows an expander before anything is fetched. LoadChildrenAsync fetches the
 * subdirectories once. If a load is already running when it is called again, the running load is
 * flagged so it drops its result, and only the newest call fills the collection. The state
 * properties raise change notifications for binding.
 */
using Syretec.General.Trace;
using Syretec.Client.Commands;
using Syretec.Client.ViewModel;
using System.Collections.ObjectModel;
using System.Windows.Data;
using Syretec.General.Communication;
using System;
using System.Collections.Generic;

namespace Syretec.Client.ViewModels
{
    public abstract class FileSystemDriveDirectoryViewModel : SimpleObservable
    {
        private static readonly Type ThisClass = typeof(FileSystemDriveDirectoryViewModel);

        /// <summary>
        /// Null for nodes built with hasChildren set to false, such as placeholders; for those,
        /// LoadChildrenAsync reports success at once.
        /// </summary>
        private readonly ObservableCollection<FileSystemDirectoryViewModel>? children = null;
        private CancelInfo? lastCancelInfo = null;
        /// <summary>
        /// Each load gets its own instance, so a later call can mark an earlier load as stale
        /// without touching its own flag.
        /// </summary>
        private class CancelInfo
        {
            public bool IsCancelled { get; set; }
        }

        private bool isLoading = false;
        private bool isLoaded = false;
        private bool isExpanded = false;
        private bool isSelected = false;

        public FileSystemDriveDirectoryViewModel(string name, string path, IEnumerable<IFileSystemDirectoryInfo>? existingChildren = null, bool hasChildren = true)
        {
            this.Name = name;
            this.Path = path;

            if (hasChildren)
            {
                if(existingChildren != null)
                {
                    // Known children are wrapped without their own subdirectories, so each of them
                    // starts with a placeholder and loads on demand.
                    children = new ObservableCollection<FileSystemDirectoryViewModel>(existingChildren.Select(c => new FileSystemDirectoryViewModel(c)));
                }
                else
                {
                    children = new ObservableCollection<FileSystemDirectoryViewModel>() { new FileSystemDirectoryViewModel() };
                }

                Children = new ListCollectionView(children);
            }

            if(existingChildren != null)
            {
                //Falls die Daten bereits bekannt ist, hier gleich auf Geladen setzen
                this.isLoaded = true;
            }
        }

        /// <summary>
        /// Creates its own application event for tracing and never rethrows. It returns true only
        /// when the fetch finished without an exception and was not superseded by a newer call.
        /// </summary>
        private async Task<bool> LoadChildrenInternalAsync(CancelInfo info)
        {
            var evt = ApplicationEventFactory.Instance.NewEvent(nameof(LoadChildrenInternalAsync));
            var method = new TraceMethodRef(ThisClass, nameof(LoadChildrenInternalAsync));

            Exception? resultEx = null;

            try
            {
                Tracer.Instance.TraceBeginEvent(evt, ThisClass);
                Tracer.Instance.TraceBeginFct(evt, method);

                IsLoading = true;
                IFileSystemDirectoryList children = await FileSystemCommands.GetDirectoriesAsync(evt, Path);

                // A superseded call discards its result so that it cannot overwrite the children
                // filled by the newer load.
                if (!info.IsCancelled)
                {
                    Tracer.Instance.TraceInfo(evt, method
                        , $"{children.Items.Count} Verzeichnisse geladen: werden ins ViewModel übernommen");

                    this.children.Clear();
                    foreach (IFileSystemDirectoryInfo dir in children.Items)
                    {
                        this.children.Add(new FileSystemDirectoryViewModel(dir));
                    }

                    this.IsLoaded = true;
                }
                else
                {
                    Tracer.Instance.TraceInfo(evt, method
                        , "Das Laden wurde gecancelled: ignoriere das Server-Ergebnis");
                }
            }
            catch (Exception ex)
            {
                resultEx = ex;

                //Hier lösen wir keine Exception aus, da das in einem fire&forget Aufruf erfolgt
                Tracer.Instance.TraceException(evt, method, ex);
            }
            finally
            {
                // A superseded call leaves IsLoading alone, because the newer load still runs and
                // clears it when it finishes.
                if (!info.IsCancelled)
                {
                    this.IsLoading = false;
                }
                Tracer.Instance.TraceEndFct(evt, method, resultEx);
                Tracer.Instance.TraceEndEvent(evt, ThisClass);
            }

            // For example, a fetch that threw yields false and leaves IsLoaded false, so the next
            // call tries again.
            return (resultEx == null && !info.IsCancelled);
        }

        /// <summary>
        /// Returns true without fetching for childless or already loaded nodes. When two calls
        /// overlap, the first one returns false once its fetch completes.
        /// </summary>
        public async Task<bool> LoadChildrenAsync()
        {
            if (this.children == null)
            {
                return true;
            }

            if (this.IsLoaded)
            {
                return true;
            }

            if (this.IsLoading && this.lastCancelInfo != null)
            {
                //Bei einer Seite welche bereits geladen wird, sind wir hier
                this.lastCancelInfo.IsCancelled = true;
            }

            this.lastCancelInfo = new CancelInfo();
            return await LoadChildrenInternalAsync(this.lastCancelInfo);
        }

        public string Name { get; }
        public string Path { get;}
        public ListCollectionView? Children { get; }
        /// <summary>
        /// The same collection that Children wraps; it allows children to be looked up by Name
        /// during the selection walk. It is null for childless nodes.
        /// </summary>
        public IReadOnlyList<FileSystemDriveDirectoryViewModel>? Directories => children;
        public abstract bool IsDummy { get; }

        public bool IsLoading
        {
            get { return this.isLoading; }
            set { SetPropertyValue(ref this.isLoading, value); }
        }

        public bool IsLoaded
        {
            get { return this.isLoaded; }
            set { SetPropertyValue(ref this.isLoaded, value); }
        }

        public bool IsExpanded
        {
            get { return this.isExpanded; }
            set { SetPropertyValue(ref this.isExpanded, value); }
        }

        public bool IsSelected
        {
            get { return this.isSelected; }
            set { SetPropertyValue(ref this.isSelected, value); }
        }
    }
}
