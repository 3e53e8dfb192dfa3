using System;
using System.Windows;
using System.Windows.Controls.Primitives;

using Syretec.Client.Resources;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Toggle that applies a filter: checked, the filter is switched on and the table shows only
    /// the items it lets pass.
    /// </summary>
    public class SCFilterApplyToggleButton : SCSimpleImageToggleButton
    {
        private readonly SwitchableTableViewerItemFilter filter;

        /// <summary>
        /// A toggle that only shows and sets the applied state, as in the filter configuration.
        /// </summary>
        public SCFilterApplyToggleButton()
        {
            SCIconResourceKey = StandardIconKeys.Filter;
        }

        /// <summary>
        /// A toggle that switches the given filter.
        /// </summary>
        public SCFilterApplyToggleButton(SwitchableTableViewerItemFilter filter)
            : this()
        {
            this.filter = filter ?? throw new ArgumentNullException(nameof(filter));
            filter.SCIsActive = IsChecked == true;
        }

        protected override void OnChecked(RoutedEventArgs e)
        {
            base.OnChecked(e);
            SCUpdateFilter();
        }

        protected override void OnUnchecked(RoutedEventArgs e)
        {
            base.OnUnchecked(e);
            SCUpdateFilter();
        }

        private void SCUpdateFilter()
        {
            if (filter != null)
            {
                filter.SCIsActive = IsChecked == true;
            }
        }
    }
}
