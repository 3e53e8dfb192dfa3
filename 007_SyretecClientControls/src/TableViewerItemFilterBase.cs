using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Base of a filter for items of type T: items of another type are hidden, and setting a
    /// property of the filter through SetValue filters the table again.
    /// </summary>
    public abstract class TableViewerItemFilterBase<T> : ITableViewerItemFilter, INotifyPropertyChanged
    {
        public event EventHandler<EventArgs> Changed;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsVisible(object item)
        {
            return item is T typed && IsVisible(typed);
        }

        protected abstract bool IsVisible(T item);

        /// <summary>
        /// Sets a field of the filter; a new value tells the table to filter again.
        /// </summary>
        protected bool SetValue<TValue>(ref TValue field, TValue value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<TValue>.Default.Equals(field, value))
            {
                return false;
            }

            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            OnChanged();
            return true;
        }

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
