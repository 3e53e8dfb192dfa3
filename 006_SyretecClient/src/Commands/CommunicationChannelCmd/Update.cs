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
using Syretec.DocMgmt.Client.Commands;
using AbstractModels = Syretec.Client.EntityViewModels;
#pragma warning restore IDE0005 // Using directive is unnecessary.

namespace Syretec.Client.Commands.CommunicationChannelCmd
{
    /// <summary>
    /// Command that saves changes to an existing communication channel. It passes true, true for
    /// the two trailing base flags, unlike the delete command.
    /// </summary>
    public class Update : AppCmdServerEntityExisting<ICommunicationChannelViewModel>
    {
        /// <summary> Initializes a new instance of the <see cref="Update" /> class. </summary>
        /// <param name="viewModel">The view model of bindings.</param>
        ///     <param name="source"> Source for entity of the command.</param>
        ///     <param name="entitySourcePath"> Source path for entity of the command.</param>
        ///     <param name="closeViewOnSuccess"> Close user interface on success after execution of command.</param>
        public Update( IViewModel viewModel, object source, string entitySourcePath, bool closeViewOnSuccess )
            : base( viewModel, commandData, DocMgmtCommandIDs.COMCHANNEL_UPDATE, source, entitySourcePath, closeViewOnSuccess, true, true )
        {
        }

        /// <summary> Update entity using web service. </summary>
        /// <param name="evt"> Event log entry for tracing the method call.</param>
        protected override async Task ExecuteCommandAsync( ApplicationEvent evt )
        {
            // The ID and row version identify the entity and the version it was loaded at. The
            // other four fields are the values that can be changed.
            CommunicationChannelUpdateData param;

            // The order of the arguments must match the constructor of the update data. Name,
            // description, type and definition are positional, so swapping two of them would send
            // the wrong values without an error.
            param = new CommunicationChannelUpdateData
            ( 
                SCEntity.ID,
                SCEntity.RowVersion,
                SCEntity.Name, 
                SCEntity.Description,                
                SCEntity.Type,                
                SCEntity.Definition 
            );

            ( await Composition.UIData.ServerSession.CallServiceAsync( evt, ( IDocumentManagementService um, IClientRequest<ICommunicationChannelUpdateData> p ) => um.UpdateCommunicationChannel( p ), param ) ).Result.ThrowExceptionOnFailed();
        }

        #region Original Properties

        /// <summary>
        /// Uses the save verb, the channel save captions and the shared save progress and done
        /// messages.
        /// </summary>
        private static readonly AppCmdData commandData = new AppCmdData( "CommunicationChannelUpdate",
                                                                                          new CmdVerbSave(),
                                                                                          new CmdCommunicationChannelSaveName(),
                                                                                          new CmdCommunicationChannelSaveDescription(),
                                                                                          new CmdSaveInProgress(),
                                                                                          new CmdSaveDone() );

        #endregion Original Properties

        #region Original Message Resources

        /// <summary>
        /// De: Kommunikationsweg speichern
        /// En: Communication channel save
        /// </summary>
        [Serializable]
        [UserMessageInfoDeAttribute( "Kommunikationsweg speichern" )]
        [UserMessageInfoEnAttribute( "Communication channel save" )]
        public sealed class CmdCommunicationChannelSaveName : UserMessage
        {
            /// <summary>
            /// Parameterless constructor, so the message can be built from its type.
            /// </summary>
            public CmdCommunicationChannelSaveName() { }
        }

        /// <summary>
        /// De: Speichert die Eigenschaften des Kommunikationswegs
        /// En: Saves the properties of the communication channel
        /// </summary>
        [Serializable]
        [UserMessageInfoDeAttribute( "Speichert die Eigenschaften des Kommunikationswegs" )]
        [UserMessageInfoEnAttribute( "Saves the properties of the communication channel" )]
        public sealed class CmdCommunicationChannelSaveDescription : UserMessage
        {
            /// <summary>
            /// Parameterless constructor, as for the name message.
            /// </summary>
            public CmdCommunicationChannelSaveDescription() { }
        }

        #endregion // Original Message Resources
    } // class
} // Namespace
