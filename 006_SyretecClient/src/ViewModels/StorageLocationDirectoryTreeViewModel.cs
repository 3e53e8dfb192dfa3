/*
 * Lazy tree of storage-location directories. Top-level nodes come from a root query keyed by the
 * current storage location ID, deeper nodes from a query by parent ID, and siblings sort by file
 * path. One shared filter holds the excluded-items flag. New nodes copy that flag when they are
 * created, and SetShowExcludedItems pushes a change to every loaded node before refreshing the
 * views.
 */
using System;
using Syretec.Client.ViewModel;
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;

namespace Syretec.Client.ViewModels
{
	public partial class StorageLocationDirectoryTreeViewModel : EntityTreeLazyViewModel<StorageLocationDirectoryTreeItemViewModel, long>
	{
		private static readonly EntityPathes<PathEntities.StorageLocationDirectoryPath> DIR_PATHES = new([]);

		/// <summary>
		/// String.Compare treats a null path as smaller than any text, so items without a directory
		/// or path sort first.
		/// </summary>
		private static readonly Comparison<StorageLocationDirectoryTreeItemViewModel> DIR_COMPARISON = (a, b) =>
				String.Compare(a?.Directory?.FilePath, b?.Directory?.FilePath);

		private StorageLocationDirectoryTreeItemViewModel selectedItemContext;
		private readonly DirectoryFilter directoryFilter = new();

		/// <summary>
		/// The predicate given to the base accepts only IDs greater than zero.
		/// </summary>
		public StorageLocationDirectoryTreeViewModel() : base(DIR_PATHES, id => id > 0, DIR_COMPARISON)
		{
		}

		protected override StorageLocationDirectoryTreeItemViewModel CreateItemViewModel(
				long id, EntityPathes pathes, StorageLocationDirectoryTreeItemViewModel parent)
		{
			return new StorageLocationDirectoryTreeItemViewModel(parent, id, pathes)
			{
				ShowExcludedItems = this.directoryFilter.ShowExcludedItems
			};
		}

		protected override IEntityQuery GetChildEntityQuery(long? parentId)
		{
			// A null parent stands for the top level, so the roots are queried by the storage
			// location ID currently set as the parameter.
			if (!parentId.HasValue)
			{
				return DocMgmtEntityModel.StorageLocationDirectory.QueryTypes.ByStorageLocationIDRoot.CreateQuery(base.CurrentParameterValue);
			}

			return DocMgmtEntityModel.StorageLocationDirectory.QueryTypes.ByParentIDWithUnassignedFiles.CreateQuery(parentId.Value);
		}

		protected override EntityTreeItemFilter<StorageLocationDirectoryTreeItemViewModel> GetIemFilter()
		{
			return this.directoryFilter;
		}

		public void SetShowExcludedItems(bool newValue)
		{
			// An unchanged value returns at once, which avoids touching every loaded item and
			// refreshing all views.
			if (newValue != this.directoryFilter.ShowExcludedItems)
			{
				this.directoryFilter.ShowExcludedItems = newValue;
				foreach (StorageLocationDirectoryTreeItemViewModel item in this.AllLoadedItems)
				{
					item.ShowExcludedItems = newValue;
				}

				this.RefreshAllTreeItemsViews();
			}
		}

		public StorageLocationDirectoryTreeItemViewModel SelectedItemContext
		{
			get => this.selectedItemContext;
			set => SetPropertyValue(ref this.selectedItemContext, value);
		}
	}
}
