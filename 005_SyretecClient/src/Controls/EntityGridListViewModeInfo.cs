using Syretec.Client.ViewModel;
using System.Collections;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Table mode of a list of entities; entities have no selection column of their own.
    /// </summary>
    public class EntityGridListViewModeInfo : GridListViewModeInfo
    {
        public EntityGridListViewModeInfo(
            ListViewModeDescriptor listViewModeDescriptor,
            IComparer comparer,
            IViewModelPropertyValueSelector valueSelector,
            params IGridViewColumnConfigurationInfo[] columnInfos)
            : base(listViewModeDescriptor, comparer, valueSelector, null, columnInfos)
        {
        }
    }
}
