using System;
using System.Collections.Generic;
using Syretec.Client.Command;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// The commands of one view. The view hands the provider down its element tree, where buttons,
    /// menus and tool bars find their commands by name. The provider owns its commands and
    /// disposes them with itself.
    /// </summary>
    public interface IAppCmdProvider : IDisposable
    {
        /// <summary>
        /// View model the commands work on.
        /// </summary>
        IViewModel ViewModel { get; }

        /// <summary>
        /// All commands, in the order they were added.
        /// </summary>
        IReadOnlyList<AppCmdDescriptor> Commands { get; }

        /// <summary>
        /// The command of the name; null when the view has no such command.
        /// </summary>
        AppCmdDescriptor GetCommand(string name);

        /// <summary>
        /// Result a dialog closes with, as its commands decided: true when confirmed, false when
        /// cancelled, null while no command has decided.
        /// </summary>
        bool? DialogResult { get; }

        /// <summary>
        /// Creates the commands; runs once, after the view model is initialized.
        /// </summary>
        void Initialize(ApplicationEvent evt);

        /// <summary>
        /// Raised when a command asks for its view to close, for example after a successful save.
        /// </summary>
        event EventHandler<AppCmdEventArgs> CloseViewRequested;
    }
}
