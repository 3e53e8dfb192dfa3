#pragma warning disable IDE0005 // Using directive is unnecessary.
using Microsoft.Extensions.Logging;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Data;
using Syretec.Client;
using Syretec.Client.Command;
using Syretec.Client.Controls;
using Syretec.Client.Messages;
using Syretec.Client.EntityViewModels;
using Syretec.Client.StandardControls;
using Syretec.Client.UserMessages;
using Syretec.Client.UserRequests;
using Syretec.Client.ViewModel;

using Syretec.Database;
using Syretec.General.Communication;
using Syretec.General.Exceptions;
using Syretec.General.Messages;
using Syretec.General.Resources;
using Syretec.General.Trace;
using Syretec.General.UserData;
using UM = Syretec.Client.UserMessages;
using DB = Syretec.DocMgmt.Client.Db;
using Syretec.DocMgmt.Client.Commands;
using AbstractModels = Syretec.Client.EntityViewModels;
#pragma warning restore IDE0005 // Using directive is unnecessary.

namespace Syretec.Client.Commands.CategoryCmd
{
    /// <summary>
    /// Reference to a ClientStartNewSubExt command under a given name. It passes its own bound
    /// parent ID on to whichever command is subscribed.
    /// </summary>
    public class ClientStartNewSubExtRef : AppCmdReference
    {
        /// <summary>
        /// The owner type used when the parent ID property is shared.
        /// </summary>
        private static readonly Type ThisClass = typeof( ClientStartNewSubExtRef );
        #region bindable properties

        /// <summary> Dependency property for ID of parent category.</summary>
        public static readonly DependencyProperty SCParentCategoryIDProperty =
            ClientStartNewSubExt.SCParentCategoryIDProperty.AddOwner( ThisClass );

        /// <summary>
        /// The parent ID bound from the view model and passed on to the external command.
        /// </summary>
        public long? SCParentCategoryID
        {
            // The value is cast from the shared dependency property, which is registered as long?.
            get { return ( long? )GetValue( SCParentCategoryIDProperty ); }
            set { SetValue( SCParentCategoryIDProperty, value ); }
        }

        #endregion

        /// <summary> Initializes a new instance of the <see cref="ClientStartNewSubExtRef" /> class. </summary>
        /// <param name="viewModel"> The view model of bindings.</param>
        ///     <param name="viewModelCategoryParentIdPath">Path in view model to bind the ID of parent category.</param>
        ///     <param name="commandName">The command name.</param>
        public ClientStartNewSubExtRef
        (
             IViewModel viewModel,
             string viewModelCategoryParentIdPath,
             string commandName

        ) : base( viewModel, ClientStartNewSubExt.commandData, commandName )
        {
            // Binds the parent ID from the view model path, so the value follows the view model.
            SCControl.SetBinding( this, SCParentCategoryIDProperty, viewModel, viewModelCategoryParentIdPath );
        }

        /// <summary>
        /// Unsubscribes the external command.
        /// </summary>
        /// <param name="externalCommand"> Container of external command.</param>
        protected override void SCUnsubscribeExternalCommand( IAppCmd externalCommand )
        {
            // The forwarding binding is cleared before the base unsubscribes. Otherwise the
            // detached command would keep following this reference.
            if ( externalCommand is ClientStartNewSubExt command )
            {
                // Only ClientStartNewSubExt commands have this binding, so other commands are
                // skipped.
                BindingOperations.ClearBinding( command, ClientStartNewSubExt.SCParentCategoryIDProperty );
            }

            base.SCUnsubscribeExternalCommand( externalCommand );
        }

        /// <summary>
        /// Subscribes the external command.
        /// </summary>
        /// <param name="externalCommand"> Container of external command.</param>
        protected override void SCSubscribeExternalCommand( IAppCmd externalCommand )
        {
            // The base subscribes the command first, and then the parent ID binding is added.
            base.SCSubscribeExternalCommand( externalCommand );

            if ( externalCommand is ClientStartNewSubExt command )
            {
                // Binds the parent ID of the command to this reference, so a later change in the
                // view model reaches the command.
                SCControl.SetSimpleBinding( command, ClientStartNewSubExt.SCParentCategoryIDProperty, this, SCParentCategoryIDProperty );
            }
        }
    } // Class
} // Namespace
