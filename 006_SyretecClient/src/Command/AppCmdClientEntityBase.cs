using System;
using System.Windows;
using Syretec.Client.Controls;
using Syretec.Client.ViewModel;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Client command on one entity view model, found by following a path from a source; it is
    /// available while there is an entity.
    /// </summary>
    /// <typeparam name="TEntity">Interface of the entity view model.</typeparam>
    public abstract class AppCmdClientEntityBase<TEntity> : AppCmdClient, IAppCmdEntity
        where TEntity : class, IEntityViewModel
    {
        private static readonly System.Type ThisClass = typeof(AppCmdClientEntityBase<TEntity>);

        /// <param name="viewModel">View model the command belongs to.</param>
        /// <param name="commandData">Key and texts of the command.</param>
        /// <param name="source">Object the path to the entity starts at.</param>
        /// <param name="entityViewModelPath">Path from the source to the entity view model; without
        /// a path the source is the entity view model.</param>
        protected AppCmdClientEntityBase(IViewModel viewModel, IAppCmdData commandData, object source, string entityViewModelPath)
            : base(viewModel, commandData)
        {
            AddPropertyBinder(SCEntityProperty, source, entityViewModelPath);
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

        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);
            pathCollector.AddPath(nameof(SCEntity));
        }

        protected override bool GetIsAvailable()
        {
            TEntity entity = SCEntity;
            if (entity == null || entity.IsNull)
                return false;

            return base.GetIsAvailable();
        }
    }
}
