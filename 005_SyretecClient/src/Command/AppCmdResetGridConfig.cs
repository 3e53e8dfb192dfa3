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
    /// Puts the columns of a table back to the widths of their definitions. The command follows the
    /// configuration of the table at a path of the view model and is only available while the user
    /// has given a column a width of his own.
    /// </summary>
    public class AppCmdResetGridConfig : AppCmdClient
    {
        private static readonly Type ThisClass = typeof(AppCmdResetGridConfig);

        private static readonly AppCmdData commandData =
            new AppCmdData("GridConfigReset", new CmdVerbReset(), new CmdGridConfigReset_Name(), new CmdGridConfigReset_Description());

        public static readonly DependencyProperty SCGridViewConfigProperty = DependencyProperty.Register(
            nameof(SCGridViewConfig), typeof(GridViewConfigViewModel), ThisClass);

        public AppCmdResetGridConfig(IViewModel viewModel, string viewModelGridViewConfigPath)
            : base(viewModel, commandData)
        {
            AddPropertyBinder(SCGridViewConfigProperty, viewModel, viewModelGridViewConfigPath);
        }

        public GridViewConfigViewModel SCGridViewConfig
        {
            get => (GridViewConfigViewModel)GetValue(SCGridViewConfigProperty);
            set => SetValue(SCGridViewConfigProperty, value);
        }

        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);
            pathCollector.AddPath(this, c => c.SCGridViewConfig.HasColumnWidths);
        }

        protected override bool GetIsAvailable()
            => base.GetIsAvailable() && SCGridViewConfig != null && SCGridViewConfig.HasColumnWidths;

        protected override Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            SCGridViewConfig.ResetSettings();
            return Task.CompletedTask;
        }
    }
}
