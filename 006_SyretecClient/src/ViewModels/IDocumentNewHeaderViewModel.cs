/*
 * Read-only, selectable header for a new document, holding a name, description, file, kind and
 * publish date.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.ViewModels;

public interface IDocumentNewHeaderViewModel
   : IMultiSelectItem
{
   #region Properties

   string Name { get; }
   string Description { get; }

   IStorageLocationFileViewModel File { get; }
   /// <summary>
   /// KindID is a non-nullable long, so a header always carries a kind id alongside the Kind view
   /// model.
   /// </summary>
   long KindID { get; }
   IDocumentKindViewModel Kind { get; }
   DateTime                          DateDocumentPublished { get; } 

   #endregion

   #region Methods
   #endregion
}
