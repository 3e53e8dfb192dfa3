using System;
using System.Threading.Tasks;
using System.Windows;
using Syretec.Client.Controls;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Switches the view/edit control of an entity between its view and its entry form: into the
    /// form (Edit) while the view shows a stored entity, or back to the view (None), taking back
    /// the changes that were not saved.
    /// </summary>
    public class AppCmdClientEditEntity : AppCmdClientEditCreate
    {
        private static readonly Type ThisClass = typeof(AppCmdClientEditEntity);

        private static readonly AppCmdData commandDataEdit =
            new AppCmdData("ClientStartEdit", new CmdVerbEdit(), new CmdClientStartEdit_Name(), new CmdClientStartEdit_Description());

        private static readonly AppCmdData commandDataCancel =
            new AppCmdData("ClientCancelEdit", new CmdVerbCancel(), new CmdClientCancelEdit_Name(), new CmdClientCancelEdit_Description());

        /// <param name="viewModel">View model whose UserChangeMode the view/edit control binds.</param>
        /// <param name="changeMode">Edit to start editing, None to cancel.</param>
        /// <param name="actionID">ID, in the user access control, of the save of the entity; null
        /// for none.</param>
        /// <param name="source">Object the path to the entity starts at.</param>
        /// <param name="entityPath">Path from the source to the entity view model.</param>
        public AppCmdClientEditEntity(IViewModel viewModel, ViewModelChangeMode changeMode, string actionID, object source, string entityPath)
            : base(viewModel, changeMode == ViewModelChangeMode.None ? commandDataCancel : commandDataEdit, changeMode, actionID, null)
        {
            AddPropertyBinder(SCEntityProperty, source, entityPath);
        }

        public static readonly DependencyProperty SCEntityProperty =
            DependencyProperty.Register(nameof(SCEntity), typeof(IEntityViewModel), ThisClass);

        /// <summary>
        /// The entity the view/edit control shows.
        /// </summary>
        public IEntityViewModel SCEntity
        {
            get { return (IEntityViewModel)GetValue(SCEntityProperty); }
            set { SetValue(SCEntityProperty, value); }
        }

        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);
            pathCollector.AddPath(nameof(SCEntity) + ".*");
        }

        protected override bool GetIsAvailable()
        {
            if (!base.GetIsAvailable())
                return false;

            // Only a stored entity is edited; an entity entered new is created instead.
            IEntityViewModel entity = SCEntity;
            return ChangeMode != ViewModelChangeMode.Edit || (entity != null && !entity.IsNull && entity.ID > 0);
        }

        protected override Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            if (ChangeMode == ViewModelChangeMode.None)
                SCEntity?.DiscardAllPropertyChanges(evt);

            return base.ExecuteCommandAsync(evt);
        }
    }
}
