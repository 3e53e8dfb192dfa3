using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;
using Syretec.Client.Controls;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Server command that works on one entity view model, found by following a path from a
    /// source. The rights are checked for the tenant of the entity.
    /// </summary>
    /// <typeparam name="TEntity">Interface of the entity view model.</typeparam>
    public abstract class AppCmdServerEntityBase<TEntity> : AppCmdServerSave, IAppCmdEntity
        where TEntity : class, IEntityViewModel
    {
        private static readonly System.Type ThisClass = typeof(AppCmdServerEntityBase<TEntity>);

        /// <param name="viewModel">View model the command belongs to.</param>
        /// <param name="commandData">Key and texts of the command.</param>
        /// <param name="actionID">ID of the command in the user access control.</param>
        /// <param name="source">Object the path to the entity starts at.</param>
        /// <param name="entitySourcePath">Path from the source to the entity view model; without a
        /// path the source is the entity view model.</param>
        /// <param name="closeViewOnSuccess">Whether the view closes after a successful run.</param>
        /// <param name="checkValid">Whether the command is only available while the entity is
        /// valid.</param>
        /// <param name="updatePropertiesAfterSuccess">Whether the entity is loaded again after a
        /// successful run, so it shows what the server has stored.</param>
        protected AppCmdServerEntityBase(IViewModel viewModel, IAppCmdData commandData, string actionID, object source, string entitySourcePath, bool closeViewOnSuccess = false, bool checkValid = false, bool updatePropertiesAfterSuccess = false)
            : base(viewModel, commandData, actionID, closeViewOnSuccess, checkValid, updatePropertiesAfterSuccess)
        {
            AddPropertyBinder(SCEntityProperty, source, entitySourcePath);
        }

        public static readonly DependencyProperty SCEntityProperty =
            DependencyProperty.Register(nameof(SCEntity), typeof(TEntity), ThisClass);

        /// <summary>
        /// The entity view model the command works on.
        /// </summary>
        public TEntity SCEntity
        {
            get { return (TEntity)GetValue(SCEntityProperty); }
            set { SetValue(SCEntityProperty, value); }
        }

        protected override long? GetCommandTenantID()
        {
            TEntity entity = SCEntity;
            if (entity != null && !entity.IsNull)
                return entity.TenantID;

            return base.GetCommandTenantID();
        }

        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);
            // Any change of the entity can change its tenant, its ID or its validity.
            pathCollector.AddPath(nameof(SCEntity) + ".*");
        }

        protected override bool GetIsAvailable()
        {
            if (SCEntity == null)
                return false;

            return base.GetIsAvailable();
        }

        protected override bool IsValid()
        {
            if (SCEntity is INotifyDataErrorInfo errorInfo && errorInfo.HasErrors)
                return false;

            return base.IsValid();
        }

        /// <summary>
        /// Loads the entity again by its ID; an entity view model that cannot load keeps its values
        /// as the stored ones.
        /// </summary>
        protected override async Task UpdatePropertiesAsync(ApplicationEvent evt)
        {
            await base.UpdatePropertiesAsync(evt).ConfigureAwait(true);

            TEntity entity = SCEntity;
            if (entity == null)
                return;

            if (entity is EntityViewModel entityViewModel && entityViewModel.ID > 0)
                await entityViewModel.UpdateQueryParameterAsync(evt, entityViewModel.ID).ConfigureAwait(true);
            else
                entity.AcceptAllPropertyChanges();
        }
    }
}
