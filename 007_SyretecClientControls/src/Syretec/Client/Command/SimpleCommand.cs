using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Command of a control that works on one parameter (a path, an address) and needs no view
    /// model: it can be executed while GetIsAvailable says so, and tells when that may have
    /// changed because the parameter changed.
    /// </summary>
    public abstract class SimpleCommand<T> : ICommand, INotifyPropertyChanged
    {
        private T parameter;

        public event EventHandler CanExecuteChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The value the command works on.
        /// </summary>
        public T Parameter
        {
            get { return parameter; }
            set
            {
                if (Equals(parameter, value))
                {
                    return;
                }
                parameter = value;
                OnPropertyChanged();
                CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Whether the command can run now; the base allows it always.
        /// </summary>
        protected virtual bool GetIsAvailable()
        {
            return true;
        }

        protected abstract void Execute();

        public bool CanExecute(object commandParameter)
        {
            return GetIsAvailable();
        }

        void ICommand.Execute(object commandParameter)
        {
            if (GetIsAvailable())
            {
                Execute();
            }
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
