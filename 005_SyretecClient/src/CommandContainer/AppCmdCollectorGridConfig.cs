using System;
using System.Linq.Expressions;
using Syretec.Client.Command;
using Syretec.Client.Resources;
using Syretec.Client.ViewModel;
using Syretec.General.Info;

namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Collects the commands on the column configuration of a table. Their names and the context
    /// menu of the column headers they are placed in carry the key of the configuration, so the
    /// commands of several tables of one view are kept apart; a table finds them by the name of its
    /// configuration.
    /// </summary>
    public class AppCmdCollectorGridConfig : AppCmdCollectorBase
    {
        /// <summary>
        /// Name of the command that puts the column widths of the table of the key back.
        /// </summary>
        public static string GetCmdNameReset(string configKey) => configKey + "_CMD_GRID_CONFIG_RESET";

        /// <summary>
        /// Name of the context menu of the column headers of the tables of the key.
        /// </summary>
        public static string GetMenuName(string configKey) => configKey + "_MENU_CTX_GRID_CONFIG";

        /// <summary>
        /// Adds the commands on the configuration the selector names, under names made of the key.
        /// </summary>
        public void AddCommands<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, GridViewConfigViewModel>> configSelector, string configKey)
            where TViewModel : class, IViewModel
        {
            if (viewModel == null)
                throw new ArgumentNullException(nameof(viewModel));
            if (configSelector == null)
                throw new ArgumentNullException(nameof(configSelector));
            if (string.IsNullOrEmpty(configKey))
                throw new ArgumentNullException(nameof(configKey));

            AppCmdDescriptor reset = AddCommand(GetCmdNameReset(configKey),
                new AppCmdResetGridConfig(viewModel, TypeInfo.GetMemberPath(configSelector)), StandardCmdIconDefs.CmdRefresh);
            AddMenuReference(reset, GetMenuName(configKey), "CTX_GRID_CONFIG_SEC", 10);
        }
    }
}
