/*
 * Describes one selectable document to be created from a storage-location file. It holds a name,
 * publish date, kind, and lists of persons, organizations, categories and keywords. A read-only
 * rating tells how complete its setup is.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.ViewModels;

#region Public Enumerations

/// <summary>
/// Ordered from least to most complete, so Incomplete is 0 and also the enum's default value.
/// </summary>
public enum DocumentCreateConfigurationState
{
   Incomplete,
   Minimal,
   Good,
   Excellent
}

#endregion

public interface IDocumentCreateViewModel
   : IMultiSelectItem
{
   #region Properties

   string Name { get; set; }

   /// <summary>
   /// Nullable, so a document being created may have no publish date yet.
   /// </summary>
   DateTime?                                             DateDocumentPublished { get; set; }
   DocumentKindViewModel                                 Kind                  { get; }
   /// <summary>
   /// Kind has no setter here, so through this interface a kind is chosen only by setting KindID,
   /// which may be null.
   /// </summary>
   long?                                                 KindID                { get; set; }

   IStorageLocationFileViewModel                         File       { get; }
   BasicEntityListViewModel<PersonViewModel,       PersonViewModelFactory>       Persons    { get; }
   BasicEntityListViewModel<OrganizationViewModel, OrganizationViewModelFactory> Organizations { get; }
   BasicEntityListViewModel<CategoryViewModel,     CategoryViewModelFactory>     Categories { get; }
   BasicEntityListViewModel<KeyWordViewModel,      KeyWordViewModelFactory>      KeyWords   { get; }

   /// <summary>
   /// Read-only, so the rating cannot be set directly through this interface.
   /// </summary>
   DocumentCreateConfigurationState ConfigurationState { get; }
   #endregion
}
