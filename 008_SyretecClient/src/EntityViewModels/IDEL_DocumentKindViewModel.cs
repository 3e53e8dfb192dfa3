/*
 * Declares the view model contract for a document kind entity. It carries Tenant and DeletedItem
 * links, two timestamps and a RowVersion, but no kind-specific data fields.
 */
namespace Syretec.Client.EntityViewModels
{
    public interface IDEL_DocumentKindViewModel : Syretec.Client.ViewModel.IEntityViewModel, Syretec.Client.ViewModel.IEntityViewModelBase, Syretec.Client.ViewModel.ISimpleDependentViewModel, Syretec.Client.ViewModel.ISimpleViewModel, Syretec.Client.ViewModel.ILoadable, Syretec.General.Communication.IObjectWithID<Syretec.Client.UniqueID>, System.ComponentModel.INotifyPropertyChanged
    {   
        IDeletedItemViewModel DeletedItem { get; }
        long DeletedItemID { get; set; }
        ITenantViewModel Tenant { get; }
        System.DateTime DateCreate { get; set; }
        System.DateTime DateModify { get; set; }
        long RowVersion { get; set; }
        /// <summary>
        /// Takes an ApplicationEvent along with the new number, so each change made this way passes
        /// an event object; DeletedItemID can also be set directly.
        /// </summary>
        System.Threading.Tasks.Task SetDeletedItemIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetTenantIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value);
    }
}
