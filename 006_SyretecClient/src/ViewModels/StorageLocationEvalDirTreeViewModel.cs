/*
 * Lazy directory tree for one storage location that is fixed at construction. Initialization
 * blocks until the tree parameter is set to that ID. Top-level nodes come from a root query by
 * that ID and child nodes from a parent-ID query, with siblings sorted by file path.
 */
using System;
using Syretec.Client.ViewModel;
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModels
{
	public class StorageLocationEvalDirTreeViewModel : EntityTreeLazyViewModel<StorageLocationEvalDirTreeItemViewModel, long>
	{
		private static readonly EntityPathes<PathEntities.StorageLocationDirectoryPath> DIR_PATHES = new([]);
		private static readonly Comparison<StorageLocationEvalDirTreeItemViewModel> DIR_COMPARER = (a, b) =>
				String.Compare(a?.Directory?.FilePath, b?.Directory?.FilePath);

		/// <summary>
		/// Set once in the constructor, this value always drives the root query, whatever parameter
		/// is set later.
		/// </summary>
		private readonly long stroageLocationId;

		public StorageLocationEvalDirTreeViewModel(long stroageLocationId) : base(DIR_PATHES, id => id > 0, DIR_COMPARER)
		{
			this.stroageLocationId = stroageLocationId;
		}

		protected override StorageLocationEvalDirTreeItemViewModel CreateItemViewModel(
				long id, EntityPathes pathes, StorageLocationEvalDirTreeItemViewModel parent)
		{
			return new StorageLocationEvalDirTreeItemViewModel(parent, id, pathes);
		}

		protected override void InitializeData(ApplicationEvent evt)
		{
			base.InitializeData(evt);
			// Blocks until the parameter update task completes.
			this.UpdateParameterValueAsync(evt, stroageLocationId).Wait();
		}

		protected override IEntityQuery GetChildEntityQuery(long? parentId)
		{
			if (!parentId.HasValue)
			{
				return DocMgmtEntityModel.StorageLocationDirectory.QueryTypes.ByStorageLocationIDRoot.CreateQuery(stroageLocationId);
			}

			return DocMgmtEntityModel.StorageLocationDirectory.QueryTypes.ByParentIDWithUnassignedFiles.CreateQuery(parentId.Value);
		}
	}
}
