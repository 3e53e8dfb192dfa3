/*
 * Supplies a storage location and a sequence of extended new-document headers, both read-only, for
 * creating several documents.
 */
using Syretec.Client.EntityViewModels;

namespace Syretec.Client.ViewModels;

public interface IDocumentCreateMultipleExtDataProvider
{
   #region Properties

   IStorageLocationViewModel StorageLocation { get; }


   IEnumerable<IDocumentNewHeaderExtViewModel> DocumentNewHeaders { get; }

   #endregion
}
