/*
 * Tree node for one directory of the orphan tree, with the same child sort as the rest of the
 * tree. It works out whether its directory is the highest orphan in its branch and writes that
 * into the wrapped item. The result depends on Parent, so it is only correct once Parent has been
 * linked.
 */
using Syretec.General.Communication;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using Syretec.Client.ViewModel;
using Syretec.Client.Threading;
using Syretec.Client.Composition;
using Syretec.Threading;
using Syretec.General.Model.Query;
using Syretec.General.Model;
using Syretec.Client.Query;
using Syretec.Client.Query.Template;
using System.Collections;
using Syretec.Database.Model.Path;
using System.Collections.Generic;
using Syretec.General.Collections;
#nullable enable



namespace Syretec.Client.ViewModels
{
    public class OrphanDocDirTreeItemViewModel : TreeItemViewModel<OrphanDocDirInfoViewModel>
	{
		public OrphanDocDirTreeItemViewModel(OrphanDocDirInfoViewModel item, IComparer childSort) : base(item, childSort)
		{
		}

		private bool GetIsTopLevelOrphan()
		{
			if (Item.IsOrphan is false)
			{
                return false;
            }

			if (Parent is null)
			{
				return true;
			}

			// For example, orphan "C:\A\B" under non-orphan "C:\A" is top-level, while an orphan
			// child under an orphan parent is not.
			return Parent.Item.IsOrphan is false;
        }

        public void UpdateIsTopLevelOrphan()
        {
            Item.IsTopLevelOrphan = GetIsTopLevelOrphan();
        }
	}
}
