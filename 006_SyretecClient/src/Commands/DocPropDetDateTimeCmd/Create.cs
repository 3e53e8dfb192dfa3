/*
 * Creates one new method for determining a time stamp on the server. CreateEntityAsync reads the
 * bound view model's tenant, name, description, default value type, default value and patterns. It
 * packs them into a DocPropDetDateTimeNewData and calls NewDocPropDetDateTime through the server
 * session. It returns the response to the base create command. The static command data and the two
 * nested messages supply the texts shown for the command, and ClientStartNewRef hands the same
 * command data to its own base.
 */
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General.Areas;
using Syretec.General.Communication;
using Syretec.General.Entities;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.Services.ClientServerCommunication;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Syretec.Client.Commands.DocPropDetDateTimeCmd
{
    public class Create
        : AppCmdServerEntityCreate<IDocPropDetDateTimeViewModel>
    {
        public Create(IViewModel viewModel, object source, string entitySourcePath, Syretec.Client.Command.ViewActionAfterCreate viewActionAfter)
            : base(viewModel, commandData, StandardCmdServiceIds.CmdDocPropDetDateTime_Create_11902, viewActionAfter, 0, source, entitySourcePath, true, false)
        {
        }

        #region Implementation

        protected override async Task<IServerResponse<IEntityCreatedData>> CreateEntityAsync(ApplicationEvent evt)
        {
            // Each observed pattern becomes a DocPropDetDateTimePatternData carrying its Position
            // and Pattern. ToList fills a new list, so the request holds a snapshot rather than a
            // lazy query over the view model's collection.
            DocPropDetDateTimeNewData data = new DocPropDetDateTimeNewData(
                this.SCEntity.TenantID,
                SCEntity.Name,
                SCEntity.Description,
                SCEntity.DefaultValueType,
                this.SCEntity.DefaultValue,
                this.SCEntity.Patterns.ObservedEntities.Select(c=> new DocPropDetDateTimePatternData(c.Position, c.Pattern)).ToList()
            );

            // The response is returned unchecked. Unlike the delete commands in this namespace,
            // this method never calls ThrowExceptionOnFailed and leaves the result to the base
            // create flow.
            var clientResult = await UIData.ServerSession.CallServiceAsync(evt, (IDocumentManagementService um, IClientRequest<IDocPropDetDateTimeNewData> p) => um.NewDocPropDetDateTime(p), data);

            return clientResult;
        }
        #endregion

        /// <summary>
        /// Internal rather than private so ClientStartNewRef can pass this same instance to its
        /// base constructor. It pairs the create verb with the save in-progress and save-done
        /// messages.
        /// </summary>
        internal static readonly AppCmdData commandData = new AppCmdData("DocPropDetDateTimeNew", new CmdVerbCreate(), new CmdDocPropDetDateTimeCreateName(), new CmdDocPropDetDateTimeCreateDescription(), new CmdSaveInProgress(), new CmdSaveDone());


        [Serializable]
        [UserMessageInfoDe("Methode zur Bestimmung des Zeitstempels anlegen")]
        [UserMessageInfoEn("Create a method to determine the time stamp")]
        public sealed class CmdDocPropDetDateTimeCreateName
            : UserMessage
        {
            public CmdDocPropDetDateTimeCreateName()
            {
            }
        }

        [Serializable]
        [UserMessageInfoDe("Legt eine neue Methode zur Bestimmung des Zeitstemepels an")]
        [UserMessageInfoEn("Creates a new method to determine the time stamp")]
        public sealed class CmdDocPropDetDateTimeCreateDescription
            : UserMessage
        {
            public CmdDocPropDetDateTimeCreateDescription()
            {
            }
        }
    }
}
