using System.Threading.Tasks;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Trace;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Deletes a stored entity by its ID; the derived command names the service function. When
    /// the view stays open, the entity view model is emptied after the delete.
    /// </summary>
    /// <typeparam name="TEntity">Interface of the entity view model.</typeparam>
    public abstract class AppCmdServerEntityDelete<TEntity> : AppCmdServerEntityExisting<TEntity>
        where TEntity : class, IEntityViewModel
    {
        protected AppCmdServerEntityDelete(IViewModel viewModel, IAppCmdData commandData, string actionID, object source, string entitySourcePath, bool closeViewOnSuccess)
            : base(viewModel, commandData, actionID, source, entitySourcePath, closeViewOnSuccess)
        {
        }

        /// <summary>
        /// Calls the delete function of the server.
        /// </summary>
        protected abstract Task<IServerResponseBase> DeleteEntityAsync(ApplicationEvent evt, IEntityDeleteData deleteData);

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            TEntity entity = SCEntity;
            IServerResponseBase response = await DeleteEntityAsync(evt, new EntityDeleteData(entity.ID)).ConfigureAwait(true);
            response.Result.ThrowExceptionOnFailed();

            if (!CloseViewOnSuccess && entity is EntityViewModel entityViewModel)
                entityViewModel.ResetToDefault(evt, true);
        }
    }
}
