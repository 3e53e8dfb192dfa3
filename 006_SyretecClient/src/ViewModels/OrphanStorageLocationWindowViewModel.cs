/*
 * Window-level view model whose constructor parameter, a storage location id, is handed to a
 * single OrphanStorageLocationDataViewModel child.
 */
using Syretec.Client.ViewModel;

using Syretec.Client.ViewModels;

using Syretec.General.Communication;
using Syretec.General.Communication.Database.Query;
using Syretec.General.Communication.Database.QueryResult;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModels
{

    public class OrphanStorageLocationWindowViewModel : ViewModelBase<long>
    {
        #region Construction

        public OrphanStorageLocationWindowViewModel(long storageLocationId)
            : base(storageLocationId)
        {
        }

        #endregion

        #region Initialization and Cleanup

        public OrphanStorageLocationDataViewModel OrphanData { get; private set; }

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            OrphanData = new OrphanStorageLocationDataViewModel();

            // Called on a fresh instance whose InitializeData has not run yet, so its children are
            // still null and this call only stores the id. The child's own InitializeData applies
            // the id later. Wait() blocks until the task completes.
            OrphanData.UpdateStorageLocationIdAsync(evt, ParameterValue)
                .Wait();

            AddChild(evt, OrphanData);
        }

        #endregion
    }

}
