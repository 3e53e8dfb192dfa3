using System;
using System.Windows;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Filter of a table viewer that can be switched on and off (by the apply toggle of a filter
    /// configuration): switched off, every item is visible; switched on, the inner filter decides.
    /// </summary>
    public class SwitchableTableViewerItemFilter : DependencyObject, ITableViewerItemFilter
    {
        private static readonly Type ThisClass = typeof(SwitchableTableViewerItemFilter);

        public static readonly DependencyProperty SCIsActiveProperty = DependencyProperty.Register(
            nameof(SCIsActive), typeof(bool), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SwitchableTableViewerItemFilter, bool>(sender, args,
                    (c, oldValue, newValue) => c.OnChanged())
            });

        private readonly ITableViewerItemFilter innerFilter;

        public SwitchableTableViewerItemFilter(ITableViewerItemFilter innerFilter)
        {
            this.innerFilter = innerFilter ?? throw new ArgumentNullException(nameof(innerFilter));
            // A change of the inner filter only matters while this filter is switched on.
            innerFilter.Changed += (sender, args) =>
            {
                if (SCIsActive)
                {
                    OnChanged();
                }
            };
        }

        public event EventHandler<EventArgs> Changed;

        /// <summary>
        /// Whether the inner filter is applied.
        /// </summary>
        public bool SCIsActive
        {
            get { return (bool)GetValue(SCIsActiveProperty); }
            set { SetValue(SCIsActiveProperty, value); }
        }

        public bool IsVisible(object item)
        {
            return !SCIsActive || innerFilter.IsVisible(item);
        }

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
