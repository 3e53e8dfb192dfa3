/*
 * Read-only, selectable header for a new document. It carries a name, description, file, kind and
 * publish date, plus its keywords, categories, organizations and persons as plain sequences.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.ViewModels;

public interface IDocumentNewHeaderExtViewModel
   : IMultiSelectItem
{
   #region Properties

   string Name { get; }
   string Description { get; }

   IStorageLocationFileViewModel File { get; }

   IDocumentKindViewModel Kind { get; }

   /// <summary>
   /// Not nullable, unlike the publish date in IDocumentCreateViewModel.
   /// </summary>
   DateTime                          DateDocumentPublished { get; }

   IEnumerable<KeyWordViewModel>      KeyWords      { get; }
   IEnumerable<CategoryViewModel>     Categories    { get; }
   IEnumerable<OrganizationViewModel> Organizations { get; }
   IEnumerable<PersonViewModel>       Persons       { get; }

   #endregion

   #region Methods


   #endregion
}
