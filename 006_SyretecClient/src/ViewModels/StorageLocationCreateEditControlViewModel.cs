/*
 * Hosts a StorageLocationCreateEditDependentViewModel as a child and passes a storage-location id
 * on to it. The id arrives through UpdateQueryParameterAsync or through the loosely typed
 * QueryParameter property. The id may be set before the child exists. InitializeData then creates
 * the child and hands it the stored id before registering it.
 */
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Trace;
using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Syretec.Client.ViewModels {
    public class StorageLocationCreateEditControlViewModel : ViewModelBase<NoData>, IControlViewModelBase<Int64>, IStorageLocationCreateEditViewModel {
        private StorageLocationCreateEditDependentViewModel storageLocation;
        
        public StorageLocationCreateEditControlViewModel() : base(NoData.Instance) {
        }
        
        protected override void InitializeData(ApplicationEvent evt) {
            base.InitializeData(evt);
            storageLocation = new StorageLocationCreateEditDependentViewModel();
            // Wait blocks until the child has taken the id, so it already holds the id when
            // AddChild registers it.
            storageLocation.SetIDAsync(evt, id).Wait();
            AddChild(evt, storageLocation);
        }
        
        public async Task UpdateQueryParameterAsync(ApplicationEvent evt, Int64 queryParameter) {
            // The id is stored first so that a child created later in InitializeData picks it up;
            // unlike the QueryParameter setter, this raises no property-change notification.
            id = queryParameter;
            if (storageLocation is not null) {
                await storageLocation.SetIDAsync(evt, queryParameter);
            }
        }
        
        public StorageLocationCreateEditDependentViewModel StorageLocation {
            get {
                return storageLocation;
            }
        }
        
        private Int64 id;
        
        public object? QueryParameter {
            get {
                return id;
            }
            set {
                // Any value that is not a boxed Int64 is ignored, including null and a boxed Int32
                // such as 5.
                if (value is Int64 longValue) {
                    if (id != longValue) {
                        id = longValue;
                        if (storageLocation is not null) {
                            // Goes through the child's ID setter, which starts its reload without
                            // awaiting it.
                            storageLocation.ID = longValue;
                        }
                        OnPropertyChanged(this, vm => vm.QueryParameter);
                        OnPropertyChanged(this, vm => vm.CurrentParameterValue);
                    }
                }
            }
        }
        
        public object CurrentParameterValue {
            get {
                return id;
            }
        }
    }
}
