/*
 * Declares the view model contract for an organization-communication channel relation entity. It
 * holds only DeletedItem and Tenant links, timestamps and RowVersion, without channel or
 * organization numbers.
 */
namespace Syretec.Client.EntityViewModels
{
    public interface IDEL_OrganizationCommunicationChannelRelationViewModel : Syretec.Client.ViewModel.IEntityViewModel, Syretec.Client.ViewModel.IEntityViewModelBase, Syretec.Client.ViewModel.ISimpleDependentViewModel, Syretec.Client.ViewModel.ISimpleViewModel, Syretec.Client.ViewModel.ILoadable, Syretec.General.Communication.IObjectWithID<Syretec.Client.UniqueID>, System.ComponentModel.INotifyPropertyChanged
    {   
        IDeletedItemViewModel DeletedItem { get; }
        long DeletedItemID { get; set; }
        ITenantViewModel Tenant { get; }
        System.DateTime DateCreate { get; set; }
        System.DateTime DateModify { get; set; }
        /// <summary>
        /// RowVersion is a plain long that callers can set, and this contract puts no rule on how
        /// it changes.
        /// </summary>
        long RowVersion { get; set; }
        System.Threading.Tasks.Task SetDeletedItemIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetTenantIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value);
    }
}
