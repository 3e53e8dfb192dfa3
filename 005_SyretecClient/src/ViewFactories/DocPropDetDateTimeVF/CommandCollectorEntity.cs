/*
 * Builds the four pattern-editing commands for a date-time document property detail entity: add,
 * remove, move down and move up. Each block creates a command over the entity view model,
 * registers it through the inherited AddCommand with a command name and icon, and uses the
 * returned handle to place it on the patterns toolbar. A provider reads the collected commands
 * only after AddCommands has run.
 */
using Syretec.Client.ViewModel;
using Syretec.Client.Command;
using Syretec.Client.View;
using Syretec.Client.CommandContainer;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Resources;
using Syretec.General.Messages;
using Syretec.General.Trace;

namespace Syretec.Client.ViewFactories.DocPropDetDateTimeVF
{
    public class CommandCollectorEntity : AppCmdCollectorBase
    {
        /// <summary>
        /// Adds all genera commands for entities
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="displayInfo"></param>
        public void AddCommands(ViewModel.IViewModelEntity<EntityViewModels.IDocPropDetDateTimeViewModel> viewModel, View.IDocPropDetDateTimeDisplayInfo displayInfo)
        {
            {
                // The view model fills both of the first two parameters, and nameof yields the
                // literal "Entity", so the string stays in step if that property is renamed.
                var command = new Commands.DocPropDetDateTimeCmd.PatternAdd(viewModel, viewModel, nameof(viewModel.Entity));
                // AddCommand returns the handle that AddMenuReference needs on the next line. All
                // four commands pass null here and use the default visualization.
                var s = AddCommand(DocMgmtCmdNames.CMD_DOCPDDATE_PATTERN_ADD, command, null, StandardCmdIconDefs.CmdCreateNewItem, CommandVisualizations.Default);
                // Add at 10 and remove at 20 share the TOOL_NEW_SEC section. The move commands use
                // TOOL_VIEW_SEC with the same 10/20 pair, so the numbers recur across sections.
                AddMenuReference(s, DocMgmtMenuNames.MENU_TOOLBAR_PATTERNS, "TOOL_NEW_SEC", 10);
            }

            {
                var command = new Commands.DocPropDetDateTimeCmd.PatternRemove(viewModel, viewModel, nameof(viewModel.Entity));
                var s = AddCommand(DocMgmtCmdNames.CMD_DOCPDDATE_PATTERN_REMOVE, command, null, StandardCmdIconDefs.CmdDelete, CommandVisualizations.Default);
                AddMenuReference(s, DocMgmtMenuNames.MENU_TOOLBAR_PATTERNS, "TOOL_NEW_SEC", 20);
            }

            {
                var command = new Commands.DocPropDetDateTimeCmd.PatternMoveDown(viewModel, viewModel, nameof(viewModel.Entity));
                var s = AddCommand(DocMgmtCmdNames.CMD_DOCPDDATE_PATTERN_DOWN, command, null, StandardCmdIconDefs.CmdMoveDown, CommandVisualizations.Default);
                // Move down takes 10 and move up takes 20, which gives the two move commands
                // distinct positions within TOOL_VIEW_SEC.
                AddMenuReference(s, DocMgmtMenuNames.MENU_TOOLBAR_PATTERNS, "TOOL_VIEW_SEC", 10);
            }

            {
                var command = new Commands.DocPropDetDateTimeCmd.PatternMoveUp(viewModel, viewModel, nameof(viewModel.Entity));
                var s = AddCommand(DocMgmtCmdNames.CMD_DOCPDDATE_PATTERN_UP, command, null, StandardCmdIconDefs.CmdMoveUp, CommandVisualizations.Default);
                AddMenuReference(s, DocMgmtMenuNames.MENU_TOOLBAR_PATTERNS, "TOOL_VIEW_SEC", 20);
            }
        }
    }
}
