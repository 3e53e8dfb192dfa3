using System;
using System.Threading.Tasks;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Restores a deleted entity from the recycle bin. The entity view model is the one of the
    /// deleted item; once the entity is restored it no longer stands for a deleted item and is
    /// emptied.
    /// </summary>
    /// <typeparam name="TEntity">Interface of the view model of the deleted item.</typeparam>
    /// <typeparam name="TDisplayInfo">Display info of the kind of entity that is restored.</typeparam>
    public abstract class AppCmdServerEntityUndelete<TEntity, TDisplayInfo> : AppCmdServerEntityExisting<TEntity>
        where TEntity : class, IEntityViewModel
        where TDisplayInfo : class
    {
        /// <param name="viewModel">View model the command belongs to.</param>
        /// <param name="commandData">Key and texts of the command.</param>
        /// <param name="actionID">ID of the command in the user access control.</param>
        /// <param name="messageDisplayLevel">Level of the done message: 0 or null shows it, a
        /// higher level keeps it quiet.</param>
        /// <param name="source">Object the path to the entity starts at.</param>
        /// <param name="entitySourcePath">Path from the source to the entity view model.</param>
        /// <param name="closeViewOnSuccess">Whether the view closes after the entity is
        /// restored.</param>
        protected AppCmdServerEntityUndelete(IViewModel viewModel, IAppCmdData commandData, string actionID, int? messageDisplayLevel, object source, string entitySourcePath, bool closeViewOnSuccess)
            : base(viewModel, commandData, actionID, source, entitySourcePath, closeViewOnSuccess)
        {
            MessageDisplayLevel = messageDisplayLevel;
        }

        protected AppCmdServerEntityUndelete(IViewModel viewModel, IAppCmdData commandData, string actionID, object source, string entitySourcePath, bool closeViewOnSuccess)
            : this(viewModel, commandData, actionID, 0, source, entitySourcePath, closeViewOnSuccess)
        {
        }

        public int? MessageDisplayLevel { get; }

        /// <summary>
        /// ID of the entity restored last; 0 before.
        /// </summary>
        public long RestoredEntityID { get; private set; }

        /// <summary>
        /// Display info of the kind of entity that is restored.
        /// </summary>
        public TDisplayInfo RestoredEntityDisplayInfo => Composition.UIDataDatabase.GetEntityDisplayInfo<TDisplayInfo>();

        /// <summary>
        /// Calls the undelete function of the server.
        /// </summary>
        protected abstract Task<IServerResponse<IEntityCreatedData>> UndeleteAsync(ApplicationEvent evt);

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            IServerResponse<IEntityCreatedData> response = await UndeleteAsync(evt).ConfigureAwait(true);
            if (response == null)
                throw new InvalidOperationException("The undelete function gave no response.");

            response.Result.ThrowExceptionOnFailed();
            RestoredEntityID = response.Data?.NewEntityID ?? 0;

            // The deleted item is gone from the recycle bin.
            if (SCEntity is EntityViewModel entityViewModel)
                entityViewModel.ResetToDefault(evt, true);
        }

        protected override UserMessage GetDoneMessage()
        {
            if (MessageDisplayLevel.GetValueOrDefault() > 0)
                return null;

            return base.GetDoneMessage();
        }
    }
}
