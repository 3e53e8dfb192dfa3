/*
 * Window-level counterpart of the control view model: the id arrives once through the constructor
 * as ParameterValue. InitializeData creates the dependent view model, passes it that id
 * synchronously and registers it as a child.
 */
using Syretec.Client.ViewModel;
using Syretec.General.Trace;
using System;

namespace Syretec.Client.ViewModels {
    public class StorageLocationCreateEditWindowViewModel : ViewModelBase<Int64>, IStorageLocationCreateEditViewModel {
        private StorageLocationCreateEditDependentViewModel storageLocation;
        
        public StorageLocationCreateEditWindowViewModel(Int64 parameterValue) : base(parameterValue) {
        }
        
        protected override void InitializeData(ApplicationEvent evt) {
            base.InitializeData(evt);
            storageLocation = new StorageLocationCreateEditDependentViewModel();
            // Wait makes sure the child holds the id before AddChild registers it.
            storageLocation.SetIDAsync(evt, ParameterValue).Wait();
            AddChild(evt, storageLocation);
        }
        
        public StorageLocationCreateEditDependentViewModel StorageLocation {
            get {
                return storageLocation;
            }
        }
    }
}
