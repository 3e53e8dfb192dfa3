/*
 * Composite view model for evaluating a storage location. It owns the storage location, a file
 * list queried by storage location ID and the directory tree, and it reloads all three with the
 * same ID whenever the query parameter changes. The children are created and registered in
 * InitializeData, so that must run before any parameter update. Setting ShowExcludedItems also
 * pushes the flag into the tree's filter.
 */
using System.Linq.Expressions;
using System.Threading.Tasks;
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModels
{
	public class StorageLocationEvalControlViewModel : DatabaseControlViewModelEntityBase<long>
	{
		/// <summary>
		/// A storage location is loaded together with its root directory path, while files are
		/// loaded without extra paths.
		/// </summary>
		private static readonly EntityPathes<PathEntities.StorageLocationPath> storageLocationPathes = new([c => c.RootDirectory]);
		private static readonly EntityPathes<PathEntities.StorageLocationFilePath> filePathes = new([]);

		private bool includeSubdirectories;
		private bool showExcludedItems;
		private int countSelectedFiles;
		private IAvailableItemsProvider selectedFiles;

		/// <summary>
		/// IsValidID is handed to the base as the check for the query parameter.
		/// </summary>
		public StorageLocationEvalControlViewModel() : base(storageLocationPathes, QueryParameterValidators.IsValidID)
		{
		}

		protected override void InitializeData(ApplicationEvent evt)
		{
			base.InitializeData(evt);

			this.StorageLocation = new StorageLocationViewModel(storageLocationPathes);

			this.Files = new EntityListViewModel<StorageLocationFileViewModel, StorageLocationFileViewModelFactory, IStorageLocationFileViewModel, long>(
					DocMgmtEntityModel.StorageLocationFile.QueryTypes.ByStorageLocationIDWithoutDocument, filePathes);

			this.DirectoryTree = new StorageLocationDirectoryTreeViewModel();

			this.AddChild(evt, this.StorageLocation);
			this.AddChild(evt, this.Files);
			this.AddChild(evt, this.DirectoryTree);
		}

		protected override async Task UpdateAfterQueryParameterChangeAsync(ApplicationEvent evt, long oldValue, long newValue)
		{
			// Each child is awaited in turn, so the tree and the file list start loading only
			// after the storage location has finished.
			await this.StorageLocation.UpdateQueryParameterAsync(evt, base.CurrentParameterValue);
			await this.DirectoryTree.UpdateParameterValueAsync(evt, base.CurrentParameterValue);
			await this.Files.UpdateQueryParameterAsync(evt, base.CurrentParameterValue);
		}

		public StorageLocationViewModel StorageLocation { get; private set; }

		public EntityListViewModel<StorageLocationFileViewModel, StorageLocationFileViewModelFactory, IStorageLocationFileViewModel, long> Files { get; private set; }

		public StorageLocationDirectoryTreeViewModel DirectoryTree { get; private set; }

		public bool IncludeSubdirectories
		{
			get => this.includeSubdirectories;
			set => this.SetPropertyValue(ref this.includeSubdirectories, value);
		}

		public bool ShowExcludedItems
		{
			get => this.showExcludedItems;
			set
			{
				this.SetPropertyValue(ref this.showExcludedItems, value);
				// The tree is told even when the value is unchanged, and SetShowExcludedItems
				// ignores an equal value itself.
				this.DirectoryTree.SetShowExcludedItems(value);
			}
		}

		public int CountSelectedFiles
		{
			get => this.countSelectedFiles;
			set => SetPropertyValue(ref countSelectedFiles, value);
		}

		public IAvailableItemsProvider SelectedFiles
		{
			get => this.selectedFiles;
			set => SetPropertyValue(ref selectedFiles, value);
		}

	}
}
