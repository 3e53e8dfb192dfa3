using Syretec.Client.ViewModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// List mode that shows the entries as a table; the columns are listed in the order they
    /// appear until the user rearranges them.
    /// </summary>
    public class GridListViewModeInfo : IListViewModeInfo
    {
        public GridListViewModeInfo(
            ListViewModeDescriptor listViewModeDescriptor,
            IComparer comparer,
            IViewModelPropertyValueSelector valueSelector,
            IGridViewColumnConfigurationInfo isSelectedColumnInfo,
            params IGridViewColumnConfigurationInfo[] defaultColumnInfos)
        {
            Descriptor = listViewModeDescriptor ?? throw new ArgumentNullException(nameof(listViewModeDescriptor));
            DefaultComparer = comparer;
            ValueSelector = valueSelector;
            IsSelectedColumnInfo = isSelectedColumnInfo;
            ColumnInfos = (defaultColumnInfos ?? Array.Empty<IGridViewColumnConfigurationInfo>()).Where(c => c != null).ToList();
        }

        public ListViewModeDescriptor Descriptor { get; }

        public IComparer DefaultComparer { get; }

        public IViewModelPropertyValueSelector ValueSelector { get; }

        /// <summary>
        /// Column with the check box that selects an entry; null for a table without one.
        /// </summary>
        public IGridViewColumnConfigurationInfo IsSelectedColumnInfo { get; }

        /// <summary>
        /// The columns in their default order.
        /// </summary>
        public IReadOnlyList<IGridViewColumnConfigurationInfo> ColumnInfos { get; }

        /// <summary>
        /// All columns as the table shows them: the selection column first, if there is one.
        /// </summary>
        public IEnumerable<IGridViewColumnConfigurationInfo> AllColumnInfos
            => IsSelectedColumnInfo == null ? ColumnInfos : new[] { IsSelectedColumnInfo }.Concat(ColumnInfos);
    }
}
