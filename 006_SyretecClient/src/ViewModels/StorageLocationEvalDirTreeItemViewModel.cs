/*
 * Lazy tree node for one directory. When initialized it creates a directory view model, waits
 * synchronously for it to load by the node's entity ID and adds it as a child. The parent
 * reference is set at construction.
 */
using System.Threading.Tasks;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModels
{
	public class StorageLocationEvalDirTreeItemViewModel : EntityTreeLazyItemViewModel<long>
	{
		public StorageLocationEvalDirTreeItemViewModel(StorageLocationEvalDirTreeItemViewModel parent, long entityId, EntityPathes listQueryPathes) : base(entityId, listQueryPathes)
		{
			Parent = parent;
		}

		protected override void InitializeData(ApplicationEvent evt)
		{
			base.InitializeData(evt);

			Directory = new StorageLocationDirectoryViewModel(ListQueryPathes);
			Directory.UpdateQueryParameterAsync(evt, this.EntityID).Wait();
			AddChild(evt, Directory);
		}

		public StorageLocationEvalDirTreeItemViewModel Parent { get; }

		public StorageLocationDirectoryViewModel Directory { get; private set; }

		/// <summary>
		/// Nothing more is loaded per item, because Directory already holds the data.
		/// </summary>
		protected override Task LoadItemDetails(ApplicationEvent evt)
		{
			return Task.CompletedTask;
		}
	}
}
