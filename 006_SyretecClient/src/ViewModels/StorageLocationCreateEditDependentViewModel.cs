/*
 * Owns a StorageLocationViewModel and a multi-select wrapper over that entity's FileTypes list. A
 * row counts as selected when its ShallBeEvaluated flag is set. The storage-location id can be set
 * before or after initialization. Before the entity exists the id is only stored; afterwards a
 * changed id is passed to the entity as its query parameter. OnInitialized loads the entity with
 * the stored id after InitializeData has created it.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Database.Model;
using Syretec.Database.Model.Path;
using Syretec.Database.Query;
using Syretec.DocMgmt.Entities;
using Syretec.General.Data;
using Syretec.General.Trace;
using Syretec.General.Transaction;
using System;
using System.Threading.Tasks;

namespace Syretec.Client.ViewModels {
    public class StorageLocationCreateEditDependentViewModel : SimpleDependentViewModel {
        private StorageLocationViewModel entity;
        
        private EntityListViewModelMultiSelectWrapper<IStorageLocation_FileTypeViewModel> storageLocationFileTypes;
        
        /// <summary>
        /// Shared by all instances; names the related data the entity loads, namely each file-type
        /// link's file type and the root directory.
        /// </summary>
        private static readonly EntityPathes pathes = new EntityPathes<PathEntities.StorageLocationPath>(p => p.FileTypes.FileType, p => p.RootDirectory);
        
        private bool showOnlySelectedFileTypes = true;
        
        private static readonly Type ThisClass = typeof(StorageLocationCreateEditDependentViewModel);
        
        public StorageLocationCreateEditDependentViewModel() {
        }
        
        protected override void InitializeData(ApplicationEvent evt) {
            base.InitializeData(evt);
            entity = new StorageLocationViewModel(pathes);
            // The list is read through a lambda, so the wrapper always sees the entity's current
            // FileTypes; selection reads and writes ShallBeEvaluated on each row.
            storageLocationFileTypes = new EntityListViewModelMultiSelectWrapper<IStorageLocation_FileTypeViewModel>(() => entity.FileTypes, IsFileTypeSelected, SetFileTypeSelected);
            AddChild(evt, entity);
            AddChild(evt, storageLocationFileTypes);
        }
        
        protected override void OnInitialized(ApplicationEvent evt) {
            base.OnInitialized(evt);
            // Blocks until the entity has loaded the record for the id stored so far.
            entity.UpdateQueryParameterAsync(evt, ID).Wait();
        }
        
        public async Task SetIDAsync(ApplicationEvent evt, Int64 id) {
            TraceMethodRef method = new TraceMethodRef(ThisClass, "SetIDAsync");
            Exception? resultEx = null;
            try {
                Tracer.Instance.TraceBeginFct(evt, method);
                // An unchanged id skips both the notification and the reload; because the field
                // starts at 0, SetIDAsync with 0 on a fresh instance does nothing.
                if (this.id != id) {
                    this.id = id;
                    OnPropertyChanged(nameof(ID));
                    if (entity is not null) {
                        await entity.UpdateQueryParameterAsync(evt, id);
                    }
                }
            } catch (Exception ex) {
                // The exception is traced and swallowed, so the returned task completes normally
                // and callers never see the failure.
                resultEx = ex;
                Tracer.Instance.TraceException(evt, method, ex);
            } finally {
                Tracer.Instance.TraceEndFct(evt, method, resultEx);
            }
        }
        
        public StorageLocationViewModel Entity {
            get {
                return entity;
            }
        }
        
        public IEntityListViewModelBase StorageLocationFileTypes {
            get {
                return storageLocationFileTypes;
            }
        }
        
        /// <summary>
        /// Used by the ID setter. Before initialization the id is only stored, without
        /// notification. Afterwards a new application event is opened around SetIDAsync so the
        /// trace has an event to attach to.
        /// </summary>
        private async Task UpateIdAsync(Int64 id) {
            if (entity is not null) {
                ApplicationEvent evt = ApplicationEventFactory.Instance.NewEvent(nameof(UpateIdAsync));
                Tracer.Instance.TraceBeginEvent(evt, ThisClass);
                await SetIDAsync(evt, id);
                Tracer.Instance.TraceEndEvent(evt, ThisClass);
            } else {
                this.id = id;
            }
        }
        
        private Int64 id;
        
        public Int64 ID {
            get {
                return id;
            }
            set {
                // The task is discarded, so the setter returns before the reload finishes;
                // SetIDAsync catches its own exceptions, so failures show up only in the trace.
                _ = UpateIdAsync(value);
            }
        }
        
        private static bool IsFileTypeSelected(IStorageLocation_FileTypeViewModel vm) {
            return vm.ShallBeEvaluated;
        }
        
        private static void SetFileTypeSelected(IStorageLocation_FileTypeViewModel vm, bool value) {
            vm.ShallBeEvaluated = value;
        }
        
        /// <summary>
        /// Defaults to true.
        /// </summary>
        public bool ShowOnlySelectedFileTypes {
            get {
                return showOnlySelectedFileTypes;
            }
            set {
                SetPropertyValue(ref showOnlySelectedFileTypes, value);
            }
        }
    }
}
