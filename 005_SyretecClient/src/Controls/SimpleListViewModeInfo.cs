using Syretec.Client.ViewModel;
using System;
using System.Collections;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// List mode that draws every entry with one item template.
    /// </summary>
    public class SimpleListViewModeInfo : IListViewModeInfo
    {
        public SimpleListViewModeInfo(
            ListViewModeDescriptor desc,
            IComparer cmpr,
            IViewModelPropertyValueSelector sel,
            IDataTemplateInfo dtiListItem,
            IDataTemplateInfo dtiSelectedListItem = null)
        {
            Descriptor = desc ?? throw new ArgumentNullException(nameof(desc));
            DefaultComparer = cmpr;
            ValueSelector = sel;
            ListItemTemplateInfo = dtiListItem ?? throw new ArgumentNullException(nameof(dtiListItem));
            SelectedListItemTemplateInfo = dtiSelectedListItem;
        }

        public ListViewModeDescriptor Descriptor { get; }

        public IComparer DefaultComparer { get; }

        public IViewModelPropertyValueSelector ValueSelector { get; }

        /// <summary>
        /// Template of an entry.
        /// </summary>
        public IDataTemplateInfo ListItemTemplateInfo { get; }

        /// <summary>
        /// Template of the selected entry; null draws it like the others.
        /// </summary>
        public IDataTemplateInfo SelectedListItemTemplateInfo { get; }
    }
}
