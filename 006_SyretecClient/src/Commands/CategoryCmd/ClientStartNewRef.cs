/*
 * Provides a command reference that reuses the category create command's data under the standard
 * create-start command name, passing the view model through to its base.
 */
#pragma warning disable IDE0005 // Using directive is unnecessary.
using Microsoft.Extensions.Logging;

using System.Diagnostics.CodeAnalysis;

using Syretec.Client;
using Syretec.Client.Command;
using Syretec.Client.Controls;
using Syretec.Client.Messages;
using Syretec.Client.EntityViewModels;
using Syretec.Client.StandardControls;
using Syretec.Client.ViewModel;

using Syretec.Database;
using Syretec.General.Exceptions;
using Syretec.General.Messages;
using Syretec.General.Resources;
using Syretec.General.Trace;
using Syretec.General.UserData;
using Syretec.DocMgmt.Client.Commands;
using AbstractModels = Syretec.Client.EntityViewModels;
#pragma warning restore IDE0005 // Using directive is unnecessary.

namespace Syretec.Client.Commands.CategoryCmd
{
    /// <summary>
    /// Because the constructor passes Create.commandData, this reference shares the "CategoryNew"
    /// identifier, create verb and save messages with the category Create command. Changing that
    /// data changes both, and only the CMD_CREATE_START name sets this reference apart.
    /// </summary>
    public class ClientStartNewRef : AppCmdReference
    {
        /// <summary> Initializes a new instance of the <see cref="ClientStartNewRef" /> class. </summary>
        /// <param name="viewModel">The view model of bindings.</param>
        public ClientStartNewRef( IViewModel viewModel )
            : base( viewModel, Create.commandData, CommandContainer.StandardCmdNames.CMD_CREATE_START )
        {
        }
    } // Class
} // Namespace
