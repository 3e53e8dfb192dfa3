/*
 * Combines a storage location, a file system directory tree and a storage location path update,
 * and copies the tree's selected directory path into the path update. The storage location id can
 * arrive before or after initialization. UpdateStorageLocationIdAsync stores the id and forwards
 * it to whichever of the two consumers already exist. InitializeData forwards a stored id to the
 * freshly created consumers and blocks until they finish. The tree's PropertyChanged handler is
 * attached at the end of InitializeData and detached in CloseData.
 */
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.Model.Query;
using Syretec.General.Communication;
using Syretec.General.Communication.Database.Query;
using Syretec.General.Communication.Database.QueryResult;
using Syretec.General.Trace;

using System.ComponentModel;
using System.Threading.Tasks;

namespace Syretec.Client.ViewModels
{

    public class OrphanStorageLocationDataViewModel : SimpleDependentViewModel
    {
        #region Construction

        public OrphanStorageLocationDataViewModel()
            :base()
        {

        }

        #endregion

        #region Initialization and Cleanup

        /// <summary>
        /// Null until UpdateStorageLocationIdAsync runs. InitializeData reads it so that an id set
        /// before initialization still reaches the children created there.
        /// </summary>
        private long? storageLocationId;

        /// <summary>
        /// Static, so every instance shares it. It is built with no path expressions and is used to
        /// create StorageLocation.
        /// </summary>
        public static readonly EntityPathes<StorageLocationPath> STORLOC_PATHES =
            new EntityPathes<StorageLocationPath>();

        public StorageLocationViewModel StorageLocation { get; private set; }

        public FileSystemDirectoryTreeDataViewModel DirectoryTree { get; private set; }

        public StorageLocationPathUpdateViewModel StorageLocationPathUpdate { get; private set; }

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            StorageLocation =
                new StorageLocationViewModel(STORLOC_PATHES);

            // Applied only when an id was stored earlier. Wait() blocks until the query parameter
            // update completes, so StorageLocation already holds its data when it is added as a
            // child.
            if (storageLocationId.HasValue)
            {
                StorageLocation.UpdateQueryParameterAsync(evt, storageLocationId.Value)
                    .Wait();
            }

            AddChild(evt, StorageLocation);

            // Both constructor arguments are null.
            DirectoryTree =
                new FileSystemDirectoryTreeDataViewModel(null, null);

            AddChild(evt, DirectoryTree);

            StorageLocationPathUpdate =
                new StorageLocationPathUpdateViewModel();

            // The same stored id is forwarded to the path update, again blocking until the update
            // finishes.
            if (storageLocationId.HasValue)
            {
                StorageLocationPathUpdate.UpdateStorageLocationID(storageLocationId.Value)
                    .Wait();
            }

            // Subscribed last, after StorageLocationPathUpdate exists, so the handler always has a
            // target once events can arrive.
            DirectoryTree.PropertyChanged += DirectoryTree_PropertyChanged;
        }

        private void DirectoryTree_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reacts only to SelectedItem changes. The null check guards against events fired
            // before the path update is created.
            if ((e.PropertyName == nameof(DirectoryTree.SelectedItem))
                && (StorageLocationPathUpdate != null))
            {
                // A cleared selection yields null through the ?. operator, so NewDirectoryPath is
                // reset rather than left at the previous path.
                StorageLocationPathUpdate.NewDirectoryPath
                    = DirectoryTree.SelectedItem?.Path;
            }
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            base.CloseData(evt);

            // Detaches the handler attached in InitializeData, so the tree no longer holds a
            // reference back to this instance.
            DirectoryTree.PropertyChanged -= DirectoryTree_PropertyChanged;
        }

        public async Task UpdateStorageLocationIdAsync(ApplicationEvent evt,
                                                       long newStorageLocationId)
        {
            // Stored first, so an InitializeData that runs later still sees the id.
            this.storageLocationId = newStorageLocationId;

            // Before InitializeData both children are null and only the stored id takes effect.
            // After initialization each existing child is updated in turn, the storage location
            // first.
            if (StorageLocation != null)
            {
                await StorageLocation.UpdateQueryParameterAsync(evt,
                                                                newStorageLocationId);
            }

            if (StorageLocationPathUpdate != null)
            {
                await StorageLocationPathUpdate.UpdateStorageLocationID(newStorageLocationId);
            }
        }

        #endregion

    }

}
