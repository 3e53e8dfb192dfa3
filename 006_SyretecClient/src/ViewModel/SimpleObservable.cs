using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Small object a view binds to, such as a row of a list or a node of a tree, that tells of
    /// every change of its properties. Unlike a view model it is neither initialized nor closed.
    /// </summary>
    public abstract class SimpleObservable : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Tells the listeners that the property of the given name has changed; an empty name
        /// means all properties.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Stores the value and tells of the change if it differs from the stored one.
        /// </summary>
        /// <returns>True if the value changed.</returns>
        protected bool SetPropertyValue<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;

            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// Stores the value, tells of the change and then calls the handler with the old and the
        /// new value, if the value differs from the stored one.
        /// </summary>
        /// <returns>True if the value changed.</returns>
        protected bool SetPropertyValue<T>(ref T field, T value, Action<T, T> onChanged, [CallerMemberName] string propertyName = null)
        {
            T oldValue = field;
            if (!SetPropertyValue(ref field, value, propertyName))
                return false;

            onChanged?.Invoke(oldValue, value);
            return true;
        }
    }
}
