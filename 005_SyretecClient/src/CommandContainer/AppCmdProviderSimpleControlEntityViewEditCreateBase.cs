using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.Resources;
using Syretec.Client.Validation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Command provider of a part of a view that views and edits one entity and also creates new
    /// ones: starting to create gives the view model a new entity under a new client ID, which the
    /// create command then stores on the server.
    /// </summary>
    public abstract class AppCmdProviderSimpleControlEntityViewEditCreateBase<TViewModel, TDisplayInfo> : AppCmdProviderSimpleControlEntityViewEditBase<TViewModel, TDisplayInfo>
        where TViewModel : class, IViewModel
        where TDisplayInfo : class, IEntityDisplayInfoSimple
    {
        private static readonly Type ThisClass = typeof(AppCmdProviderSimpleControlEntityViewEditCreateBase<TViewModel, TDisplayInfo>);

        private bool isDisposed;

        protected AppCmdProviderSimpleControlEntityViewEditCreateBase(TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector, IValidator validator, bool createIfIDDefault, int viewFlavor = 0)
            : base(viewModel, entitySelector, validator, viewFlavor)
        {
            CreateIfIDDefault = createIfIDDefault;
        }

        /// <summary>
        /// True when the part starts creating a new entity as long as its view model has none.
        /// </summary>
        public bool CreateIfIDDefault { get; }

        /// <summary>
        /// The command that stores the new entity on the server.
        /// </summary>
        protected abstract IAppCmdEntityCreate CreateCommandCreateNewItem();

        /// <summary>
        /// Gives the view model a new, empty entity under a new client ID. A derived provider sets
        /// the defaults of the new entity after calling the base.
        /// </summary>
        protected virtual async Task PrepareClientCreateAsync(ApplicationEvent evt)
        {
            if (SCViewModel is IControlViewModelBase<long> parameterized)
                await parameterized.UpdateQueryParameterAsync(evt, UIDataDatabase.CreateNewEntityID()).ConfigureAwait(true);
        }

        /// <summary>
        /// The command that starts a new entry in the client, as a view command: the new entry is
        /// then tied to an entity it is not related to yet. A part whose hosting view brings the
        /// new entry itself removes it.
        /// </summary>
        protected ViewCommand ExtentsNotRelated
            => new ViewCommand(StandardCmdNames.CMD_CREATE_START, StandardCmdIconDefs.CmdCreateNewItem,
                               p => new AppCmdClientStartNew(SCViewModel, PrepareClientCreateAsync));

        protected override void AddAllCommands(ApplicationEvent evt)
        {
            base.AddAllCommands(evt);

            IAppCmdEntityCreate create = CreateCommandCreateNewItem();
            if (create != null)
            {
                AddCommand(StandardCmdNames.CMD_CREATE_NEW_ITEM, create, StandardCmdIconDefs.CmdCreateNewItem);
                // A create that readies the form for the next entry keeps it open.
                if (create.ViewActionAfter != ViewActionAfterCreate.ClearData && create.ViewActionAfter != ViewActionAfterCreate.CreateNew)
                    ReturnToViewOnSuccess(create);
            }

            AddCommand(ExtentsNotRelated);

            if (CreateIfIDDefault && SCViewModel is DatabaseControlViewModelEntityBase<long> control)
                _ = StartCreateIfIDDefaultAsync(evt, control);
        }

        /// <summary>
        /// Starts a new entry when the part has no entity: its ID is still the default once the
        /// hosting view has passed it (the view passes the ID after the commands are made, so the
        /// check waits until the work of this moment is done), or the ID is refused.
        /// </summary>
        private async Task StartCreateIfIDDefaultAsync(ApplicationEvent evt, DatabaseControlViewModelEntityBase<long> control)
        {
            try
            {
                await Task.Yield();
                if (isDisposed || (control.HasValidParameter && control.CurrentParameterValue != default))
                    return;

                await PrepareClientCreateAsync(evt).ConfigureAwait(true);
                SetUserChangeMode(Controls.ViewModelChangeMode.Create);
            }
            catch (Exception ex)
            {
                Tracer.Instance.TraceException(evt, new TraceMethodRef(this, ThisClass, nameof(StartCreateIfIDDefaultAsync)), ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            isDisposed = true;
            base.Dispose(disposing);
        }
    }
}
