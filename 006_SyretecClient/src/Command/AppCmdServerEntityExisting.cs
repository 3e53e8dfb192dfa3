using Syretec.Client.ViewModel;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Server command on an entity that is stored already: it is only available while the entity
    /// view model shows an entity with an ID of the database. Entities that exist only on the
    /// client so far have an ID of 0 or less.
    /// </summary>
    /// <typeparam name="TEntity">Interface of the entity view model.</typeparam>
    public abstract class AppCmdServerEntityExisting<TEntity> : AppCmdServerEntityBase<TEntity>
        where TEntity : class, IEntityViewModel
    {
        protected AppCmdServerEntityExisting(IViewModel viewModel, IAppCmdData commandData, string actionID, object source, string entitySourcePath, bool closeViewOnSuccess = false, bool checkValid = false, bool updatePropertiesAfterSuccess = false)
            : base(viewModel, commandData, actionID, source, entitySourcePath, closeViewOnSuccess, checkValid, updatePropertiesAfterSuccess)
        {
        }

        protected override bool GetIsAvailable()
        {
            TEntity entity = SCEntity;
            if (entity == null || entity.IsNull || entity.ID <= 0)
                return false;

            return base.GetIsAvailable();
        }
    }
}
