/*
 * Nested filter for the directory tree that hides a directory unless it is included and has
 * unassigned files. While excluded items are shown, every item passes.
 */
using System.Linq.Expressions;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;

namespace Syretec.Client.ViewModels
{
	partial class StorageLocationDirectoryTreeViewModel
	{
		private class DirectoryFilter : EntityTreeItemFilter<StorageLocationDirectoryTreeItemViewModel>
		{
			/// <summary>
			/// Hands the base filter the two directory properties that FilterItem reads.
			/// </summary>
			public DirectoryFilter() : base([item => item.Directory.Exclusion, item => item.Directory.CountEvalUnassignedIncludedAllFiles])
			{
			}

			public bool ShowExcludedItems { get; set; }

			protected override bool FilterItem(StorageLocationDirectoryTreeItemViewModel item)
			{
				if (!ShowExcludedItems)
				{
					// Example: an included directory with zero unassigned files is hidden, and so
					// is an excluded directory with five.
					if ((item.Directory.Exclusion != ExclusionType.Included) || (item.Directory.CountEvalUnassignedIncludedAllFiles == 0))
					{
						return false;
					}
				}

				return true;
			}
		}
	}
}
