/*
 * Declares the view model contract for an organization entity. It has a FullName, DeletedItem and
 * Tenant links, and two child lists of communication channel and location entries.
 */
namespace Syretec.Client.EntityViewModels
{
    public interface IDEL_OrganizationViewModel : Syretec.Client.ViewModel.IEntityViewModel, Syretec.Client.ViewModel.IEntityViewModelBase, Syretec.Client.ViewModel.ISimpleDependentViewModel, Syretec.Client.ViewModel.ISimpleViewModel, Syretec.Client.ViewModel.ILoadable, Syretec.General.Communication.IObjectWithID<Syretec.Client.UniqueID>, System.ComponentModel.INotifyPropertyChanged
    {   
        IDeletedItemViewModel DeletedItem { get; }
        long DeletedItemID { get; set; }
        ITenantViewModel Tenant { get; }
        /// <summary>
        /// Each entry type in these lists links back through its Organization property and exposes
        /// SetOrganizationIDAsync.
        /// </summary>
        Syretec.Client.ViewModel.IEntityListViewModel<IDEL_Organization_CommunicationChannelViewModel> CommunicationChannels { get; }
        Syretec.Client.ViewModel.IEntityListViewModel<IDEL_Organization_LocationViewModel> Locations { get; }
        System.DateTime DateCreate { get; set; }
        System.DateTime DateModify { get; set; }
        /// <summary>
        /// A single name string, with no split into parts as the person contract has.
        /// </summary>
        string FullName { get; set; }
        long RowVersion { get; set; }
        System.Threading.Tasks.Task SetDeletedItemIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetTenantIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value);
    }
}
