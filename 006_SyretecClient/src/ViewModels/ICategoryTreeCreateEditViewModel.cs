/*
 * Top-level view model for category create and edit, which adds to ISimpleTopLevelViewModel only a
 * read-only IEntityTreeViewModel.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.ViewModels;

public interface ICategoryTreeCreateEditViewModel
   : ISimpleTopLevelViewModel
{
   #region Properties

   IEntityTreeViewModel EntityTree { get; }

   #endregion
}
