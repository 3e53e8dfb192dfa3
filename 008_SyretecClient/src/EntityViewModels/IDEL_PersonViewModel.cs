/*
 * Declares the view model contract for a person entity. It has FirstName, LastName and Title
 * strings, DeletedItem and Tenant links, and three child lists of communication channel, location
 * and organization entries.
 */
namespace Syretec.Client.EntityViewModels
{
    public interface IDEL_PersonViewModel : Syretec.Client.ViewModel.IEntityViewModel, Syretec.Client.ViewModel.IEntityViewModelBase, Syretec.Client.ViewModel.ISimpleDependentViewModel, Syretec.Client.ViewModel.ISimpleViewModel, Syretec.Client.ViewModel.ILoadable, Syretec.General.Communication.IObjectWithID<Syretec.Client.UniqueID>, System.ComponentModel.INotifyPropertyChanged
    {   
        IDeletedItemViewModel DeletedItem { get; }
        long DeletedItemID { get; set; }
        ITenantViewModel Tenant { get; }
        /// <summary>
        /// Communication channel and location entries link back to a person view model through
        /// their Person property.
        /// </summary>
        Syretec.Client.ViewModel.IEntityListViewModel<IDEL_Person_CommunicationChannelViewModel> CommunicationChannels { get; }
        Syretec.Client.ViewModel.IEntityListViewModel<IDEL_Person_LocationViewModel> Locations { get; }
        Syretec.Client.ViewModel.IEntityListViewModel<IDEL_Person_OrganizationViewModel> Organizations { get; }
        System.DateTime DateCreate { get; set; }
        System.DateTime DateModify { get; set; }
        string FirstName { get; set; }
        string LastName { get; set; }
        long RowVersion { get; set; }
        /// <summary>
        /// Title is kept apart from the name fields; all three are strings with no format fixed by
        /// this contract.
        /// </summary>
        string Title { get; set; }
        System.Threading.Tasks.Task SetDeletedItemIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetTenantIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value);
    }
}
