/*
 * Lazily loaded tree node for one storage-location directory. On initialization it builds a
 * directory view model, blocks until that model is loaded for the node's entity ID, and adds it as
 * a child. The directory's count of evaluated subdirectories decides whether the node can expand,
 * and the node keeps its parent and an excluded-items flag.
 */
using System.Threading.Tasks;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModels
{
	public class StorageLocationDirectoryTreeItemViewModel : EntityTreeLazyItemViewModel<long>
	{
		private bool showExcludedItems;

		public StorageLocationDirectoryTreeItemViewModel(StorageLocationDirectoryTreeItemViewModel parent, long entityId, EntityPathes listQueryPathes) : base(entityId, listQueryPathes)
		{
			Parent = parent;
		}

		protected override void InitializeData(ApplicationEvent evt)
		{
			base.InitializeData(evt);

			Directory = new StorageLocationDirectoryViewModel(ListQueryPathes);
			// Blocks until the load task completes, so Directory holds its data when
			// InitializeData returns.
			Directory.UpdateQueryParameterAsync(evt, this.EntityID).Wait();
			AddChild(evt, Directory);
		}

		/// <summary>
		/// Reports children only when at least one evaluated subdirectory exists, and it needs
		/// InitializeData to have set Directory first.
		/// </summary>
		protected override bool? HasChildren => Directory.CountEvalDirectories > 0;

		public StorageLocationDirectoryTreeItemViewModel Parent { get; }

		public StorageLocationDirectoryViewModel Directory { get; private set; }

		public bool ShowExcludedItems
		{
			get => this.showExcludedItems;
			set => SetPropertyValue(ref showExcludedItems, value);
		}

		/// <summary>
		/// No per-item details are loaded, because the data comes from Directory.
		/// </summary>
		protected override Task LoadItemDetails(ApplicationEvent evt)
		{
			return Task.CompletedTask;
		}
	}
}
