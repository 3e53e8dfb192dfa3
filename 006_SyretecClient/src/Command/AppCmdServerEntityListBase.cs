using System;
using System.Linq;
using System.Windows;
using Syretec.Client.Controls;
using Syretec.Client.ViewModel;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Server command on all entities of a list view model, e.g. deleting every entry of a
    /// recycle bin for good. It is available while the list holds entries; the derived command
    /// picks the entries the user may change.
    /// </summary>
    public abstract class AppCmdServerEntityListBase : AppCmdServerSave
    {
        private static readonly System.Type ThisClass = typeof(AppCmdServerEntityListBase);

        /// <param name="viewModel">View model the command belongs to.</param>
        /// <param name="commandData">Key and texts of the command.</param>
        /// <param name="actionID">ID of the command in the user access control.</param>
        /// <param name="entityListSource">Object the path to the list starts at.</param>
        /// <param name="entityListSourcePath">Path from the source to the list view model.</param>
        protected AppCmdServerEntityListBase(IViewModel viewModel, IAppCmdData commandData, string actionID, object entityListSource, string entityListSourcePath)
            : base(viewModel, commandData, actionID)
        {
            AddPropertyBinder(SCEntityListProperty, entityListSource, entityListSourcePath);
        }

        public static readonly DependencyProperty SCEntityListProperty =
            DependencyProperty.Register(nameof(SCEntityList), typeof(IEntityListViewModelBase), ThisClass);

        /// <summary>
        /// The list the command works on.
        /// </summary>
        public IEntityListViewModelBase SCEntityList
        {
            get { return (IEntityListViewModelBase)GetValue(SCEntityListProperty); }
            set { SetValue(SCEntityListProperty, value); }
        }

        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);
            pathCollector.AddPath(nameof(SCEntityList) + ".*");
        }

        protected override bool GetIsAvailable()
        {
            IEntityListViewModelBase list = SCEntityList;
            if (list == null || !list.EntityItems.Any())
                return false;

            return base.GetIsAvailable();
        }
    }
}
