using Syretec.Client.ViewModel;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Saves a stored entity: available only while the entity is valid, and the entity is loaded
    /// again after the save, so it shows the values and row version the server has stored.
    /// </summary>
    /// <typeparam name="TEntity">Interface of the entity view model.</typeparam>
    public abstract class AppCmdServerEntityUpdate<TEntity> : AppCmdServerEntityExisting<TEntity>
        where TEntity : class, IEntityViewModel
    {
        protected AppCmdServerEntityUpdate(IViewModel viewModel, IAppCmdData commandData, string actionID, object source, string entitySourcePath, bool closeViewOnSuccess)
            : base(viewModel, commandData, actionID, source, entitySourcePath, closeViewOnSuccess, checkValid: true, updatePropertiesAfterSuccess: true)
        {
        }
    }
}
