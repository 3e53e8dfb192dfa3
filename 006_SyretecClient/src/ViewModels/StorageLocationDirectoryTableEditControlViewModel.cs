/*
 * Wraps a StorageLocationDirectoryTableEditViewModel for the directory id given to the
 * constructor. The table editor is created and added as a child in InitializeData, so TableEdit
 * stays null until that has run.
 */
using Syretec.Client.ViewModel;
using Syretec.General.Trace;
using System;

namespace Syretec.Client.ViewModels {
    public class StorageLocationDirectoryTableEditControlViewModel : ViewModelBase<Int64> {
        public StorageLocationDirectoryTableEditControlViewModel(Int64 storageLocationDirectoryId) : base(storageLocationDirectoryId) {            
        }
        protected override void InitializeData(ApplicationEvent evt) {
            base.InitializeData(evt);
            TableEdit = new StorageLocationDirectoryTableEditViewModel(ParameterValue);
            AddChild(evt, TableEdit);
        }
        public StorageLocationDirectoryTableEditViewModel TableEdit { get; private set; }
    }
}
