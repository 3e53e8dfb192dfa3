using System;
using System.Threading.Tasks;
using System.Windows;
using Syretec.Client.Navigation;
using Syretec.Client.ViewModel;
using Syretec.Database;
using Syretec.General.Trace;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Opens the view of the entity found at a path of a source, with the ID of the entity as
    /// parameter. The command follows the path, so it opens whatever entity is there when it
    /// runs, and it is only available while there is one.
    /// </summary>
    public class AppCmdNavEntity : AppCmdNavigateBase<long>
    {
        private static readonly Type ThisClass = typeof(AppCmdNavEntity);

        public static readonly DependencyProperty SCEntityProperty = DependencyProperty.Register(
            nameof(SCEntity), typeof(IEntity), ThisClass,
            new PropertyMetadata(null, (d, e) => ((AppCmdNavEntity)d).UpdateCanBeExecuted()));

        public AppCmdNavEntity(IViewModel viewModel, string viewTypeID, object entitySource, string entitySourcePath)
            : base(viewModel, viewTypeID, WindowOpenMode.UniqueView, true)
        {
            AddPropertyBinder(SCEntityProperty, entitySource, entitySourcePath);
        }

        /// <summary>
        /// The entity the view opens.
        /// </summary>
        public IEntity SCEntity => (IEntity)GetValue(SCEntityProperty);

        protected override bool GetIsAvailable()
            => base.GetIsAvailable() && SCEntity != null;

        protected override Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            IEntity entity = SCEntity;
            if (entity != null)
                OpenWindowView(evt, entity.ID);
            return Task.CompletedTask;
        }
    }
}
