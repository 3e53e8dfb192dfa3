/*
 * Supplies a storage location and a sequence of document-create view models, both read-only, for
 * creating several documents at once.
 */
using Syretec.Client.EntityViewModels;

namespace Syretec.Client.ViewModels;

public interface IDocumentCreateManyDataProvider
{
   #region Properties

   IStorageLocationViewModel StorageLocation { get; }

   IEnumerable<IDocumentCreateViewModel> Documents { get; }

   #endregion
}
