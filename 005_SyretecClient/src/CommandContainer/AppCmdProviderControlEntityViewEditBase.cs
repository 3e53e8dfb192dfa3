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
    /// Command provider of a view of its own that views and edits one entity: it starts and cancels
    /// editing, saves the entity, deletes it and closes the view after the delete, and closes the
    /// view on request.
    /// </summary>
    public abstract class AppCmdProviderControlEntityViewEditBase<TViewModel, TDisplayInfo> : AppCmdProviderEntityBase<TViewModel, TDisplayInfo>
        where TViewModel : class, IViewModel
        where TDisplayInfo : class, IEntityDisplayInfoSimple
    {
        protected AppCmdProviderControlEntityViewEditBase(TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector, int viewFlavor, IValidator validator)
            : base(viewModel, viewFlavor, validator)
        {
            ViewModelEntityPath = GetPath(entitySelector);
        }

        /// <summary>
        /// Member path of the entity, relative to the view model.
        /// </summary>
        public string ViewModelEntityPath { get; }

        /// <summary>
        /// Icon of the delete command.
        /// </summary>
        protected virtual IIconDefinition IconDelete => StandardCmdIconDefs.CmdDelete;

        /// <summary>
        /// The command that saves the changes of the entity.
        /// </summary>
        protected abstract IAppCmdEntity CreateCommandSave();

        protected override void AddAllCommands(ApplicationEvent evt)
        {
            base.AddAllCommands(evt);

            IAppCmdEntity save = CreateCommandSave();
            if (save != null)
                AddCommand(StandardCmdNames.CMD_SAVE, save, StandardCmdIconDefs.CmdSave);
            AddCommandsUserChangeMode(ViewModelEntityPath);

            IAppCmdEntity delete = StandardDisplayInfo?.CreateCmd_Delete(SCViewModel, ViewModelEntityPath, true);
            if (delete != null)
            {
                AddMenuReferencesDelete(AddCommand(StandardCmdNames.CMD_DELETE, delete, IconDelete));
                ReturnToViewOnSuccess(delete);
            }
            AddCommandCloseWindow();
        }
    }
}
