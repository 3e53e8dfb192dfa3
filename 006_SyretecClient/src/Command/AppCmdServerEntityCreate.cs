using System;
using System.Threading.Tasks;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Creates the entity of the entity view model on the server. The derived command sends the
    /// values of the entity; the ID the server gives the new entity is handed back to the view
    /// model, which then shows the stored entity. What the view does next is set by the
    /// <see cref="ViewActionAfterCreate"/>.
    /// </summary>
    /// <typeparam name="TEntity">Interface of the entity view model.</typeparam>
    public abstract class AppCmdServerEntityCreate<TEntity> : AppCmdServerEntityBase<TEntity>, IAppCmdEntityCreate
        where TEntity : class, IEntityViewModel
    {
        /// <param name="viewModel">View model the command belongs to.</param>
        /// <param name="commandData">Key and texts of the command.</param>
        /// <param name="actionID">ID of the command in the user access control.</param>
        /// <param name="viewActionAfter">What the view does once the entity is created.</param>
        /// <param name="messageDisplayLevel">Level of the done message: 0 or null shows it after
        /// every create, a higher level keeps it quiet for commands that run one after the
        /// other.</param>
        /// <param name="source">Object the path to the entity starts at.</param>
        /// <param name="entitySourcePath">Path from the source to the entity view model.</param>
        /// <param name="checkValid">Whether the command is only available while the entity is
        /// valid.</param>
        /// <param name="updatePropertiesAfterSuccess">Whether the entity is loaded again once more
        /// after the view action.</param>
        protected AppCmdServerEntityCreate(IViewModel viewModel, IAppCmdData commandData, string actionID, ViewActionAfterCreate viewActionAfter, int? messageDisplayLevel, object source, string entitySourcePath, bool checkValid = true, bool updatePropertiesAfterSuccess = false)
            : base(viewModel, commandData, actionID, source, entitySourcePath, viewActionAfter == ViewActionAfterCreate.CloseView, checkValid, updatePropertiesAfterSuccess)
        {
            ViewActionAfter = viewActionAfter;
            MessageDisplayLevel = messageDisplayLevel;
        }

        public ViewActionAfterCreate ViewActionAfter { get; }

        public int? MessageDisplayLevel { get; }

        public long CreatedEntityID { get; private set; }

        /// <summary>
        /// Sends the values of the entity to the create function of the server.
        /// </summary>
        protected abstract Task<IServerResponse<IEntityCreatedData>> CreateEntityAsync(ApplicationEvent evt);

        /// <summary>
        /// Hands the ID of the created entity to the view model: the entity view model loads the
        /// stored entity.
        /// </summary>
        protected virtual async Task UpdateExistingEntityAfterCreate(ApplicationEvent evt, long newEntityId)
        {
            if (SCEntity is EntityViewModel entityViewModel)
                await entityViewModel.UpdateQueryParameterAsync(evt, newEntityId).ConfigureAwait(true);
        }

        protected override bool GetIsAvailable()
        {
            TEntity entity = SCEntity;
            if (entity == null || entity.IsNull)
                return false;

            return base.GetIsAvailable();
        }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            IServerResponse<IEntityCreatedData> response = await CreateEntityAsync(evt).ConfigureAwait(true);
            if (response == null)
                throw new InvalidOperationException("The create function gave no response.");

            response.Result.ThrowExceptionOnFailed();
            if (response.Data == null)
                throw new InvalidOperationException("The server created the entity without telling its ID.");

            CreatedEntityID = response.Data.NewEntityID;
            await UpdateExistingEntityAfterCreate(evt, CreatedEntityID).ConfigureAwait(true);

            switch (ViewActionAfter)
            {
                case ViewActionAfterCreate.ClearData:
                case ViewActionAfterCreate.CreateNew:
                case ViewActionAfterCreate.NewView:
                case ViewActionAfterCreate.CLEAR_ALL_VIEWS:
                    // The view is ready for the next entity; the created one is known by
                    // CreatedEntityID.
                    if (SCEntity is EntityViewModel entityViewModel)
                        entityViewModel.ResetToDefault(evt, false);
                    break;
            }
        }

        protected override UserMessage GetDoneMessage()
        {
            if (MessageDisplayLevel.GetValueOrDefault() > 0)
                return null;

            return base.GetDoneMessage();
        }
    }
}
