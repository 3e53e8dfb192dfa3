/*
 * One row when editing directories in a table: the directory plus five name-and-id references.
 * These are organization, person, keyword, category and document kind, each an
 * IEntityNamePropertyViewModel. UpdateMany's generic selector yields these rows.
 */
using Syretec.Client.EntityViewModels;

namespace Syretec.Client.ViewModels;

public interface IStorageLocationDirectoryRowEditViewModel
{
   #region Properties

      IStorageLocationDirectoryViewModel Directory     { get; }
      IEntityNamePropertyViewModel       Organization  { get; }
      IEntityNamePropertyViewModel       Person        { get; }
      IEntityNamePropertyViewModel       KeyWord       { get; }
      IEntityNamePropertyViewModel       Category      { get; }
      IEntityNamePropertyViewModel       DocumentKind  { get; }

   #endregion
}
