using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.Resources;
using Syretec.Client.Validation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Info;

namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Base of the command providers of views about one kind of entity: they create their
    /// commands through the display info of the entity, for the flavor of the view.
    /// </summary>
    public abstract class AppCmdProviderEntityBase<TViewModel, TDisplayInfo> : AppCmdProviderBase<TViewModel>
        where TViewModel : class, IViewModel
        where TDisplayInfo : class
    {
        private TDisplayInfo displayInfo;

        protected AppCmdProviderEntityBase(TViewModel viewModel, int viewFlavor, IValidator validator)
            : base(viewModel, validator)
        {
            ViewFlavor = viewFlavor;
        }

        /// <summary>
        /// Display info of the entity, taken from the container on first use.
        /// </summary>
        public TDisplayInfo DisplayInfo => displayInfo ??= UIDataDatabase.GetEntityDisplayInfo<TDisplayInfo>();

        /// <summary>
        /// The display info as the display info of an entity that has views of its own; null for
        /// other display infos. The standard commands of the providers are built with it.
        /// </summary>
        protected IEntityDisplayInfoStandard StandardDisplayInfo => DisplayInfo as IEntityDisplayInfoStandard;

        /// <summary>
        /// Flavor of the view the commands belong to.
        /// </summary>
        public int ViewFlavor { get; }

        /// <summary>
        /// Adds the command that opens the list of the entities.
        /// </summary>
        protected AppCmdDescriptor AddCommandNavList(IAppCmd command)
            => command == null ? null : AddCommand(StandardCmdNames.CMD_NAV_LIST, command, StandardCmdIconDefs.CmdOpenListView);

        /// <summary>
        /// Adds, where the provider has a save command (CMD_SAVE), the commands that switch the
        /// view/edit control of the view between the view of the entity at entityPath and its entry
        /// form: start editing (CMD_EDIT_START) and cancel (CMD_EDIT_CANCEL). A successful save
        /// shows the view again.
        /// </summary>
        protected void AddCommandsUserChangeMode(string entityPath)
        {
            IAppCmd save = GetCommand(StandardCmdNames.CMD_SAVE)?.Command;
            if (save == null)
                return;

            AppCmdDescriptor edit = AddCommand(StandardCmdNames.CMD_EDIT_START,
                new AppCmdClientEditEntity(SCViewModel, Controls.ViewModelChangeMode.Edit, (save as IAppCmdServer)?.ActionID, SCViewModel, entityPath), StandardCmdIconDefs.CmdEdit);
            AddMenuReference(edit, StandardDbMenuNames.MENU_TOOLBAR_ENTITY, "TOOL_EDIT_SEC", 10);
            AppCmdDescriptor cancel = AddCommand(StandardCmdNames.CMD_EDIT_CANCEL,
                new AppCmdClientEditEntity(SCViewModel, Controls.ViewModelChangeMode.None, null, SCViewModel, entityPath), StandardCmdIconDefs.CmdClose);
            AddMenuReference(cancel, StandardDbMenuNames.MENU_TOOLBAR_ENTITY, "TOOL_EDIT_SEC", 20);
            ReturnToViewOnSuccess(save);
        }

        /// <summary>
        /// Places the command that deletes the entity (CMD_DELETE) in the menus; the base places it
        /// in the new section of the entity tool bar, after the command that adds one.
        /// </summary>
        protected virtual void AddMenuReferencesDelete(AppCmdDescriptor cmdDesc)
        {
            AddMenuReference(cmdDesc, StandardDbMenuNames.MENU_TOOLBAR_ENTITY, "TOOL_NEW_SEC", 20);
        }

        /// <summary>
        /// Places the command that opens the view of the entity (CMD_NAV_VIEW) in the menus; the
        /// base places it in the view section of the entity tool bar, after the command that opens
        /// the file of the entity.
        /// </summary>
        protected virtual void AddMenuReferencesNavView(AppCmdDescriptor cmdDesc)
        {
            AddMenuReference(cmdDesc, StandardDbMenuNames.MENU_TOOLBAR_ENTITY, "TOOL_VIEW_SEC", 20);
        }

        /// <summary>
        /// Once the command has run successfully, the view/edit control of the view shows the view
        /// of the entity again.
        /// </summary>
        protected void ReturnToViewOnSuccess(IAppCmd command)
        {
            if (command is AppCmdBase appCmd)
                appCmd.Executed += (sender, e) =>
                {
                    if (e.Succeeded)
                        SetUserChangeMode(Controls.ViewModelChangeMode.None);
                };
        }

        /// <summary>
        /// Sets what the user does with the data of the view (UserChangeMode of the view model);
        /// the view/edit control of the view shows the view or the entry form accordingly.
        /// </summary>
        protected void SetUserChangeMode(Controls.ViewModelChangeMode mode)
        {
            if (SCViewModel is ViewModel.ViewModel viewModel)
                viewModel.UserChangeMode = mode;
        }

        /// <summary>
        /// The member path a selector names, relative to the view model.
        /// </summary>
        protected static string GetPath(Expression<Func<TViewModel, object>> selector)
            => selector == null ? null : TypeInfo.GetMemberPath(selector);

        #region View commands

        /// <summary>
        /// How the command of a view command runs. Default: as the user gives it, under an event of
        /// its own.
        /// </summary>
        protected enum Execution
        {
            Default,
        }

        /// <summary>
        /// When the command of a view command can be executed. Default: whenever the command itself
        /// finds it can.
        /// </summary>
        protected enum Activation
        {
            Default,
        }

        /// <summary>
        /// A command of the view, named by what it does rather than built: the provider builds it
        /// when the view command is added (<see cref="AddCommand(ViewCommand)"/>) and takes it out
        /// again when it is removed (<see cref="RemoveCommand(ViewCommand)"/>). A view command can
        /// group others; they are added and removed with it, in the order they were added to it.
        /// A view command of a flavor other than 0 belongs to the views of that flavor only.
        /// </summary>
        protected class ViewCommand
        {
            private readonly List<ViewCommand> commands = new List<ViewCommand>();
            private readonly Func<AppCmdProviderEntityBase<TViewModel, TDisplayInfo>, IAppCmd> createCommand;

            /// <summary>
            /// A view command that only groups the view commands added to it.
            /// </summary>
            public ViewCommand(Execution execution, Activation activation, int viewFlavor)
                : this(execution, activation, viewFlavor, null, null, null)
            {
            }

            protected ViewCommand(Execution execution, Activation activation, int viewFlavor, string name, IIconDefinition icon,
                Func<AppCmdProviderEntityBase<TViewModel, TDisplayInfo>, IAppCmd> createCommand)
            {
                Execution = execution;
                Activation = activation;
                ViewFlavor = viewFlavor;
                Name = name;
                Icon = icon;
                this.createCommand = createCommand;
            }

            /// <summary>
            /// The view command of a command the provider builds itself, under the name given.
            /// </summary>
            internal ViewCommand(string name, IIconDefinition icon, Func<AppCmdProviderEntityBase<TViewModel, TDisplayInfo>, IAppCmd> createCommand)
                : this(Execution.Default, Activation.Default, 0, name, icon, createCommand)
            {
            }

            public Execution Execution { get; }

            public Activation Activation { get; }

            /// <summary>
            /// Flavor of the views the command belongs to; 0 for the views of every flavor.
            /// </summary>
            public int ViewFlavor { get; }

            /// <summary>
            /// Name the command has in the provider; null for a view command that only groups
            /// others.
            /// </summary>
            public string Name { get; }

            public IIconDefinition Icon { get; }

            /// <summary>
            /// The view commands grouped under this one, in the order they were added.
            /// </summary>
            public IReadOnlyList<ViewCommand> Commands => commands;

            /// <summary>
            /// Groups a view command under this one.
            /// </summary>
            /// <returns>This view command, so further ones can follow.</returns>
            public ViewCommand AddCommand(ViewCommand command)
            {
                commands.Add(command ?? throw new ArgumentNullException(nameof(command)));
                return this;
            }

            internal IAppCmd CreateCommand(AppCmdProviderEntityBase<TViewModel, TDisplayInfo> provider)
                => createCommand?.Invoke(provider);
        }

        /// <summary>
        /// Closes the view.
        /// </summary>
        protected sealed class Close : ViewCommand
        {
            public Close(Execution execution, Activation activation, int viewFlavor)
                : base(execution, activation, viewFlavor, StandardCmdNames.CMD_CLOSE_WINDOW, StandardCmdIconDefs.CmdClose,
                       p => new AppCmdCloseView(p.SCViewModel))
            {
            }
        }

        /// <summary>
        /// Confirms the view as a dialog and closes it, once the validator of the provider finds no
        /// error.
        /// </summary>
        protected sealed class Accept : ViewCommand
        {
            public Accept(Execution execution, Activation activation, int viewFlavor)
                : base(execution, activation, viewFlavor, StandardCmdNames.CMD_DIALOG_OK, StandardCmdIconDefs.CmdOk,
                       p => new DialogCommand(p.SCViewModel, p, true))
            {
            }
        }

        /// <summary>
        /// Closes the view as a cancelled dialog, without saving.
        /// </summary>
        protected sealed class CancelSave : ViewCommand
        {
            public CancelSave(Execution execution, Activation activation, int viewFlavor)
                : base(execution, activation, viewFlavor, StandardCmdNames.CMD_DIALOG_CANCEL, StandardCmdIconDefs.CmdClose,
                       p => new DialogCommand(p.SCViewModel, p, false))
            {
            }
        }

        /// <summary>
        /// Adds the commands a view command stands for, and those of the view commands grouped
        /// under it. A command the provider has already is not built again but moved to the end of
        /// the commands; a view command of another flavor than the view is left out.
        /// </summary>
        protected void AddCommand(ViewCommand viewCommand)
        {
            if (viewCommand == null)
                throw new ArgumentNullException(nameof(viewCommand));
            if (viewCommand.ViewFlavor != 0 && viewCommand.ViewFlavor != ViewFlavor)
                return;

            if (viewCommand.Name != null)
            {
                AppCmdDescriptor present = RemoveCommand(viewCommand.Name);
                if (present != null)
                {
                    AddCommand(present);
                }
                else
                {
                    IAppCmd command = viewCommand.CreateCommand(this);
                    if (command != null)
                        AddCommand(viewCommand.Name, command, viewCommand.Icon);
                }
            }

            foreach (ViewCommand step in viewCommand.Commands)
                AddCommand(step);
        }

        /// <summary>
        /// Takes the commands a view command stands for out of the provider, with those of the view
        /// commands grouped under it, and disposes them.
        /// </summary>
        /// <returns>True when the provider had at least one of them.</returns>
        protected bool RemoveCommand(ViewCommand viewCommand)
        {
            if (viewCommand == null)
                throw new ArgumentNullException(nameof(viewCommand));

            bool removed = false;
            if (viewCommand.Name != null)
            {
                AppCmdDescriptor present = RemoveCommand(viewCommand.Name);
                if (present != null)
                {
                    present.Command.Dispose();
                    removed = true;
                }
            }

            foreach (ViewCommand step in viewCommand.Commands)
                removed |= RemoveCommand(step);
            return removed;
        }

        #endregion
    }
}
