using System;
using System.Linq.Expressions;
using Syretec.Client.Command;
using Syretec.Client.Resources;
using Syretec.Client.Validation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Command provider of a part of a view that views and edits one entity: it starts and cancels
    /// editing, saves the entity, deletes it and opens its own view.
    /// </summary>
    public abstract class AppCmdProviderSimpleControlEntityViewEditBase<TViewModel, TDisplayInfo> : AppCmdProviderSimpleControlEntityBaseGen<TViewModel, TDisplayInfo>
        where TViewModel : class, IViewModel
        where TDisplayInfo : class, IEntityDisplayInfoSimple
    {
        protected AppCmdProviderSimpleControlEntityViewEditBase(TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector, IValidator validator, int viewFlavor = 0, bool validationImmediately = true)
            : base(viewModel, entitySelector, validator, viewFlavor)
        {
            ValidationImmediately = validationImmediately;
        }

        /// <summary>
        /// True when the entity is validated as it changes, not only when it is saved.
        /// </summary>
        public bool ValidationImmediately { get; }

        /// <summary>
        /// Icon of the delete command.
        /// </summary>
        protected virtual IIconDefinition IconDelete => StandardCmdIconDefs.CmdDelete;

        /// <summary>
        /// The command that saves the changes of the entity.
        /// </summary>
        protected abstract IAppCmdEntity CreateCommandSave();

        /// <summary>
        /// The save command (<see cref="CreateCommandSave"/>) as a view command.
        /// </summary>
        protected ViewCommand Save
            => new ViewCommand(StandardCmdNames.CMD_SAVE, StandardCmdIconDefs.CmdSave, p => CreateCommandSave());

        protected override void AddAllCommands(ApplicationEvent evt)
        {
            base.AddAllCommands(evt);

            AddCommand(Save);
            AddCommandsUserChangeMode(ViewModelEntityPath);

            IAppCmdEntity delete = StandardDisplayInfo?.CreateCmd_Delete(SCViewModel, ViewModelEntityPath, false);
            if (delete != null)
            {
                AddMenuReferencesDelete(AddCommand(StandardCmdNames.CMD_DELETE, delete, IconDelete));
                ReturnToViewOnSuccess(delete);
            }
            if (!string.IsNullOrEmpty(StandardDisplayInfo?.GetViewViewContractName(ViewFlavor)))
                AddMenuReferencesNavView(AddCommand(StandardCmdNames.CMD_NAV_VIEW, StandardDisplayInfo.CreateCmd_NavView(SCViewModel, ViewFlavor, ViewModelEntityPath), StandardCmdIconDefs.CmdOpenItemView));
        }
    }
}
