/*
 * Top-level view model for storage-location create and edit. Its only addition to
 * ISimpleTopLevelViewModel is a read-only StorageLocationCreateEditDependentViewModel.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Serializing;

namespace Syretec.Client.ViewModels;

public interface IStorageLocationCreateEditViewModel
   : ISimpleTopLevelViewModel
{
   #region Properties
   StorageLocationCreateEditDependentViewModel StorageLocation { get; }
   #endregion
}
