using System;
using System.Windows.Input;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Command of a view model that runs an action in the client, e.g. to reset settings; it can
    /// always be executed.
    /// </summary>
    public class SimpleActionCommand : ICommand
    {
        private readonly Action<object> action;

        /// <param name="action">Runs with the command parameter.</param>
        public SimpleActionCommand(Action<object> action)
        {
            this.action = action ?? throw new ArgumentNullException(nameof(action));
        }

        /// <summary>
        /// Never raised: the command can always be executed.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            action(parameter);
        }
    }
}
