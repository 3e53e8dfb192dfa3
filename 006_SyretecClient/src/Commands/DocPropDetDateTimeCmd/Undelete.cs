/*
 * Restores a deleted date-time determination entity through the document management service on the
 * server. The constructor passes the command ID and the command data to the base undelete command,
 * and keeps the view open when the call succeeds. UndeleteAsync builds the request from the
 * entity's ID and the entity name ID. It then returns the server's response to the base class. The
 * nested user message classes give the German and English texts used in commandData.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Reflection.Emit;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Automation;
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.General;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;

// ReSharper disable GenericEnumeratorNotDisposed
// ReSharper disable UnusedVariable

namespace Syretec.Client.Commands.DocPropDetDateTimeCmd
{
    /////////////////////////////////////////////////////////////////////////////////////////////

    public class Undelete : AppCmdServerEntityUndelete<IDEL_DocPropDetDateTimeViewModel, IDocPropDetDateTimeDisplayInfo>
    {
        /// <summary>
        /// closeViewOnSuccess is false, so the view stays open after a successful undelete; the
        /// remaining constructor arguments go unchanged to the base class.
        /// </summary>
        public Undelete(IViewModel viewModel, Object? source, String entitySourcePath)
            : base(viewModel, commandData, DocMgmtCommandIDs.DEL_DOCPRDDATETIME_UNDELETE, 0, source, entitySourcePath, closeViewOnSuccess: false)
        {
        }

        /////////////////////////////////////////////////////////////////////////////////////////

        protected override async Task<IServerResponse<IEntityCreatedData>> UndeleteAsync(ApplicationEvent evt)
        {
            // The request carries the current entity's ID and the entity name ID as a string, next
            // to a false flag.
            var viewData = new EntityDeleteFinalData(false, this.SCEntity.ID, DocPropDetDateTime.ENTITY_NAME_ID
                .ToString());
            // The server response is returned, not inspected here, so any handling of success or
            // failure is left to the caller in the base class.
            return await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteFinalData,
                IEntityCreatedData>(evt, (um, p) => um.UndeleteDocPropDetDateTime(p), viewData);
        }
        
        /////////////////////////////////////////////////////////////////////////////////////////

        private static readonly AppCmdData commandData = new AppCmdData(
            actionId: "DocPropDetDateTimeUndelete",
            cmdVerb: new CmdVerbCreate(),
            cmdName: new CmdDocPropDetDateTimeUndeleteName(),
            cmdExplanation: new CmdDocPropDetDateTimeUndeleteDescription(),
            cmdDoingIt: new CmdUndeleteInProgress(),
            cmdDone: new CmdUndeleteDone());

        /// <summary>
        /// Command name shown to the user, with German and English texts.
        /// </summary>
        [UserMessageInfoDe("Methode zur Bestimmung des Zeitstempels wiederherstellen")]
        [UserMessageInfoEn("Recreates the method to determine the time stamp")]
        [Serializable]
        public sealed class CmdDocPropDetDateTimeUndeleteName : UserMessage
        { }

        /// <summary>
        /// Command explanation shown to the user, with German and English texts.
        /// </summary>
        [UserMessageInfoDe("Stellt die Methode zur Bestimmung des Zeitstemepels wieder her")]
        [UserMessageInfoEn("Recreates the method to determine the time stamp")]
        [Serializable]
        public sealed class CmdDocPropDetDateTimeUndeleteDescription : UserMessage
        { }
    }
}
