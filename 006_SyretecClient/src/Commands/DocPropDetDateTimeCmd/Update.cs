/*
 * Saves the edited date-time determination entity by sending a snapshot of its fields and patterns
 * to the document management service. The constructor passes the update command ID, the source
 * path and the closeViewOnSuccess flag to the base update command. ExecuteCommandAsync builds the
 * request, awaits the service call, and throws when the result reports failure. The nested user
 * message classes give the German and English name and description used in commandData.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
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

    public class Update : AppCmdServerEntityUpdate<IDocPropDetDateTimeViewModel>
    {
        /// <summary>
        /// The caller decides through closeViewOnSuccess whether the view closes after a successful
        /// save.
        /// </summary>
        public Update(IViewModel viewModel, Object? source, String entitySourcePath, Boolean closeViewOnSuccess)
            : base(viewModel, commandData, DocMgmtCommandIDs.DOCPRDDATETIME_UPDATE, source, entitySourcePath, closeViewOnSuccess)
        {
        }

        /////////////////////////////////////////////////////////////////////////////////////////

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // The request holds the entity's ID and RowVersion together with its editable values.
            var viewData = new DocPropDetDateTimeUpdateData(
                this.SCEntity.ID,
                this.SCEntity.RowVersion,
                this.SCEntity.Name,
                this.SCEntity.Description,
                this.SCEntity.DefaultValueType,
                this.SCEntity.DefaultValue,
                new List<IDocPropDetDateTimePatternData>(from c in this.SCEntity.Patterns.ObservedEntities
                    select new DocPropDetDateTimePatternData(c.Position, c.Pattern)));

            // The patterns list is fully built before this call, so the service gets a fixed
            // snapshot even if the view model changes later.
            var res = await UIData.ServerSession
                .CallServiceAsync<IDocumentManagementService, IDocPropDetDateTimeUpdateData>(evt,
                    (um, p) => um.UpdateDocPropDetDateTime(p), viewData);

            // A failed result becomes an exception here, so a save the server rejected does not
            // end as a normal completion.
            res.Result.ThrowExceptionOnFailed();
        }

        /////////////////////////////////////////////////////////////////////////////////////////

        private static readonly AppCmdData commandData = new AppCmdData(
            actionId: "DocPropDetDateTimeUpdate",
            cmdVerb: new CmdVerbSave(),
            cmdName: new CmdDocPropDetDateTimeSaveName(),
            cmdExplanation: new CmdDocPropDetDateTimeSaveDescription(),
            cmdDoingIt: new CmdSaveInProgress(),
            cmdDone: new CmdSaveDone());

        /// <summary>
        /// Command name shown to the user, with German and English texts.
        /// </summary>
        [UserMessageInfoDe("Methode zur Bestimmung des Zeitstempels speichern")]
        [UserMessageInfoEn("Saves the method to determine the time stamp")]
        [Serializable]
        public sealed class CmdDocPropDetDateTimeSaveName : UserMessage
        { }

        /// <summary>
        /// Command explanation shown to the user, with German and English texts.
        /// </summary>
        [UserMessageInfoDe("Speichert die Daten für die Methode zur Bestimmung des Zeitstemepels")]
        [UserMessageInfoEn("Saves the data of the method to determine the time stamp")]
        [Serializable]
        public sealed class CmdDocPropDetDateTimeSaveDescription : UserMessage
        { }
    }
}
