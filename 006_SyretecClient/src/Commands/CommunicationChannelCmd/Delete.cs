#pragma warning disable IDE0005 // Using directive is unnecessary.
using Microsoft.Extensions.Logging;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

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
using Syretec.General.UAC;
using Syretec.General.UserData;
using DB = Syretec.DocMgmt.Client.Db;
using UM = Syretec.Client.UserMessages;
using Syretec.DocMgmt.Client.Commands;
using AbstractModels = Syretec.Client.EntityViewModels;
#pragma warning restore IDE0005 // Using directive is unnecessary.

namespace Syretec.Client.Commands.CommunicationChannelCmd
{
    /// <summary>
    /// Command that deletes an existing communication channel on the server by its ID. It takes the
    /// constructor flags false, false, whereas the update command passes true, true.
    /// </summary>
    public class Delete : AppCmdServerEntityExisting<ICommunicationChannelViewModel>
    {
        /// <summary> Initializes a new instance of the <see cref="Delete" /> class. </summary>
        /// <param name="viewModel">The view model for bindings.</param>
        ///     <param name="entitySource"> Source for entity of the command.</param>
        ///     <param name="entitySourcePath"> Source path for entity of the command.</param>
        ///     <param name="closeWindowOnSuccess"> Close user interface on success after com-mand execution.</param>
        public Delete( IViewModel viewModel, object entitySource, string entitySourcePath, bool closeWindowOnSuccess )
            : base( viewModel, commandData, DocMgmtCommandIDs.COMCHANNEL_DELETE, entitySource, entitySourcePath, closeWindowOnSuccess, false, false )
        {
        }

        /// <summary>
        /// Determines whether command is available.
        /// </summary>
        /// <returns> Command is available.</returns>
        protected override bool GetIsAvailable()
        {
            // The availability check adds no condition of its own. It is kept as the place to add
            // channel-specific conditions.
            if (!base.GetIsAvailable())
                return false;

            return true;
        }

        /// <summary> Delete entity of view model using web service. </summary>
        /// <param name="evt"> Event log entry for tracing the method call.</param>
        protected override async Task ExecuteCommandAsync( ApplicationEvent evt )
        {
            // Only the ID is sent and no row version, so the delete does not depend on the client
            // holding the latest version of the entity.
            EntityDeleteData param;

            param = new EntityDeleteData( SCEntity.ID );
            ( await Composition.UIData.ServerSession.CallServiceAsync( evt, ( IDocumentManagementService um, IClientRequest<IEntityDeleteData> p ) => um.DeleteCommunicationChannel( p ), param ) ).Result.ThrowExceptionOnFailed();
        }

        #region Original Properties

        /// <summary>
        /// This uses the delete verb and the delete progress and done messages, so the user sees
        /// deletion feedback rather than save feedback.
        /// </summary>
        private static readonly AppCmdData commandData = new AppCmdData( "CommunicationChannelDelete",
                                                                                          new CmdVerbDelete(),
                                                                                          new CmdCommunicationChannelDeleteName(),
                                                                                          new CmdCommunicationChannelDeleteDescription(),
                                                                                          new CmdDeleteInProgress(),
                                                                                          new CmdDeleteDone() );

        #endregion

        #region Original Message Resources

        /// <summary>
        /// De: Kommunikationsweg löschen
        /// En: Communication channel delete
        /// </summary>
        [Serializable]
        [UserMessageInfoDeAttribute( "Kommunikationsweg löschen" )]
        [UserMessageInfoEnAttribute( "Communication channel delete" )]
        public sealed class CmdCommunicationChannelDeleteName : UserMessage
        {
            /// <summary>
            /// Parameterless constructor, so the message can be built from its type.
            /// </summary>
            public CmdCommunicationChannelDeleteName() { }
        }

        /// <summary>
        /// De: Löscht einen bestehenden Kommunikationsweg
        /// En: Deletes an existing communication channel
        /// </summary>
        [Serializable]
        [UserMessageInfoDeAttribute( "Löscht einen bestehenden Kommunikationsweg" )]
        [UserMessageInfoEnAttribute( "Deletes an existing communication channel" )]
        public sealed class CmdCommunicationChannelDeleteDescription : UserMessage
        {
            /// <summary>
            /// Parameterless constructor, as for the name message.
            /// </summary>
            public CmdCommunicationChannelDeleteDescription() { }
        }

        #endregion Original Message Resources
    } // class
} // Namespace
