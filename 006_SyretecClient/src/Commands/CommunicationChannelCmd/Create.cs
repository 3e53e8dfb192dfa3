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
    /// Command that creates a communication channel on the server from the bound entity. The
    /// tenant, name, description, type and definition are sent; an ID or row version is not, since
    /// the entity does not exist yet.
    /// </summary>
    public class Create : AppCmdServerEntityCreate<ICommunicationChannelViewModel>
    {
        /// <summary> Initializes a new instance of the <see cref="Create" /> class. </summary>
        /// <param name="viewModel">The view model for bindings.</param>
        ///     <param name="source"> Source for entity of the command.</param>
        ///     <param name="entitySourcePath"> Source path for entity of the command.</param>
        ///     <param name="viewActionAfter"> Setting action of user interface after command execut-ion.</param>
        public Create( IViewModel viewModel, object source, string entitySourcePath, ViewActionAfterCreate viewActionAfter )
            : base( viewModel, commandData, DocMgmtCommandIDs.COMCHANNEL_NEW, viewActionAfter, 0, source, entitySourcePath, true, false )
        {
        }

        /// <summary>
        /// Create entity using web service.
        /// </summary>
        /// <param name="evt"> Event log entry for tracing the method call.. </param>
        /// <returns> Server result of create entity action.</returns>
        protected override async Task<IServerResponse<IEntityCreatedData>> CreateEntityAsync( ApplicationEvent evt )
        {
            // Only the five fields listed below reach the server, so a new property on the view
            // model is lost on create until it is added here.
            CommunicationChannelNewData param;

            param = new CommunicationChannelNewData( SCEntity.TenantID, SCEntity.Name, SCEntity.Description, SCEntity.Type, SCEntity.Definition );

            // The create response is returned as is, so the base class decides what happens on
            // failure and with the returned created data.
            return await Composition.UIData.ServerSession.CallServiceAsync( evt, ( IDocumentManagementService um, IClientRequest<ICommunicationChannelNewData> p ) => um.NewCommunicationChannel( p ), param );
        }

        /// <summary>
        /// Shared by name and captions. The verb, name and description are used for display, and
        /// the save progress and done messages report the call. It is internal so other commands in
        /// the assembly can reuse the same data.
        /// </summary>
        internal static readonly AppCmdData commandData = new AppCmdData( "CommunicationChannelNew",
                                                                                      new CmdVerbCreate(),
                                                                                      new CmdCommunicationChannelCreateName(),
                                                                                      new CmdCommunicationChannelCreateDescription(),
                                                                                      new CmdSaveInProgress(),
                                                                                      new CmdSaveDone() );

        #region Original Message Resources

        /// <summary>
        /// De: Kommunikationsweg anlegen
        /// En: Communication channel create
        /// </summary>
        [Serializable]
        [UserMessageInfoDeAttribute( "Kommunikationsweg anlegen" )]
        [UserMessageInfoEnAttribute( "Communication channel create" )]
        public sealed class CmdCommunicationChannelCreateName : UserMessage
        {
            /// <summary>
            /// A parameterless constructor is kept so the message can be created from its type with
            /// the captions taken from the attributes.
            /// </summary>
            public CmdCommunicationChannelCreateName() { }
        }

        /// <summary>
        /// De: Legt einen neuen Kommunikationsweg an
        /// En: Creates a new communication channel
        /// </summary>
        [Serializable]
        [UserMessageInfoDeAttribute( "Legt einen neuen Kommunikationsweg an" )]
        [UserMessageInfoEnAttribute( "Creates a new communication channel" )]
        public sealed class CmdCommunicationChannelCreateDescription : UserMessage
        {
            /// <summary>
            /// Parameterless constructor, as for the name message.
            /// </summary>
            public CmdCommunicationChannelCreateDescription() { }
        }

        #endregion // Original Message Resources
    } // class
} // Namespace
