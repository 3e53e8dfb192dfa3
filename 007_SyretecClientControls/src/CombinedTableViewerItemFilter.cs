using System;
using System.Linq;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Filter that shows an item only when every one of its filters does; a change of any of them
    /// is a change of the combination.
    /// </summary>
    public class CombinedTableViewerItemFilter : ITableViewerItemFilter
    {
        private readonly ITableViewerItemFilter[] filters;

        public CombinedTableViewerItemFilter(params ITableViewerItemFilter[] filters)
        {
            this.filters = (filters ?? Array.Empty<ITableViewerItemFilter>()).Where(f => f != null).ToArray();
            foreach (var filter in this.filters)
            {
                filter.Changed += (sender, args) => Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler<EventArgs> Changed;

        public bool IsVisible(object item)
        {
            return filters.All(f => f.IsVisible(item));
        }
    }
}
