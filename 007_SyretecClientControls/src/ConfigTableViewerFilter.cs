using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows;

using Syretec.Client.ViewModels;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Filter of a table viewer driven by one part of a filter configuration (a date filter, the
    /// organizations, ...): an item is visible when the configuration lets it pass. Every change of
    /// the configuration filters the table again.
    /// </summary>
    public class ConfigTableViewerFilter : DependencyObject, ITableViewerItemFilter
    {
        private static readonly Type ThisClass = typeof(ConfigTableViewerFilter);

        public static readonly DependencyProperty SCFilterConfigProperty = DependencyProperty.Register(
            nameof(SCFilterConfig), typeof(FilterConfigViewModelBase), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<ConfigTableViewerFilter, FilterConfigViewModelBase>(sender, args,
                    (c, oldValue, newValue) => c.SCOnFilterConfigChanged(oldValue, newValue))
            });

        public event EventHandler<EventArgs> Changed;

        public FilterConfigViewModelBase SCFilterConfig
        {
            get { return (FilterConfigViewModelBase)GetValue(SCFilterConfigProperty); }
            set { SetValue(SCFilterConfigProperty, value); }
        }

        /// <summary>
        /// Binds the configuration to the part of a filter configuration the selector names.
        /// </summary>
        public void SCBind<TSource, TConfig>(TSource source, Expression<Func<TSource, TConfig>> configSelector)
            where TConfig : FilterConfigViewModelBase
        {
            SCControl.SetBinding(this, SCFilterConfigProperty, source, configSelector);
        }

        public bool IsVisible(object item)
        {
            FilterConfigViewModelBase config = SCFilterConfig;
            return config == null || config.ItemPassesFilter(item);
        }

        private void SCOnFilterConfigChanged(FilterConfigViewModelBase oldValue, FilterConfigViewModelBase newValue)
        {
            if (oldValue != null)
            {
                oldValue.PropertyChanged -= FilterConfig_PropertyChanged;
            }
            if (newValue != null)
            {
                newValue.PropertyChanged += FilterConfig_PropertyChanged;
            }
            OnChanged();
        }

        private void FilterConfig_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnChanged();
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
