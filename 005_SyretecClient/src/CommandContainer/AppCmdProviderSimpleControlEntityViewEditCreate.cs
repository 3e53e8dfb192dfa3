using System.Threading.Tasks;
using Syretec.Client.Composition;
using Syretec.Client.Validation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Command provider of a part of a view that views, edits and creates the entity of its view
    /// model. Unless the hosting view is known to pass an ID at once, a part that creates while it
    /// has no entity (createIfIDDefault) starts a new entry when it gets none.
    /// </summary>
    public abstract class AppCmdProviderSimpleControlEntityViewEditCreate<TIEntityViewModel, TDisplayInfo>
        : AppCmdProviderSimpleControlEntityViewEditCreateBase<IDatabaseControlViewModelEntity<TIEntityViewModel>, TDisplayInfo>
        where TIEntityViewModel : class
        where TDisplayInfo : class, IEntityDisplayInfoSimple
    {
        protected AppCmdProviderSimpleControlEntityViewEditCreate(IDatabaseControlViewModelEntity<TIEntityViewModel> viewModel, IValidator validator, bool viewModelHasID_At_InitialSetup = false, bool createIfIDDefault = true, int viewFlavor = 0)
            : base(viewModel, vm => vm.Entity, validator, createIfIDDefault && !viewModelHasID_At_InitialSetup, viewFlavor)
        {
            ViewModelHasIDAtInitialSetup = viewModelHasID_At_InitialSetup;
        }

        /// <summary>
        /// True when the hosting view passes the ID of the entity right away.
        /// </summary>
        public bool ViewModelHasIDAtInitialSetup { get; }

        /// <summary>
        /// The new entry belongs to the default tenant of the user.
        /// </summary>
        protected override async Task PrepareClientCreateAsync(ApplicationEvent evt)
        {
            await base.PrepareClientCreateAsync(evt).ConfigureAwait(true);
            if (SCViewModel.Entity is EntityViewModel entity)
                entity.TenantID = UIData.ServerSession.UserAccessControl.User.DefaultTenantID;
        }
    }
}
