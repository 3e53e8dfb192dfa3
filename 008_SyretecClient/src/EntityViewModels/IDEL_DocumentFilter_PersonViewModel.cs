/*
 * Declares the view model contract that links a document filter to a person number. It inherits
 * identity by UniqueID, loading and PropertyChanged notification from the listed base interfaces.
 */
namespace Syretec.Client.EntityViewModels
{
    public interface IDEL_DocumentFilter_PersonViewModel : Syretec.Client.ViewModel.IEntityViewModel, Syretec.Client.ViewModel.IEntityViewModelBase, Syretec.Client.ViewModel.ISimpleDependentViewModel, Syretec.Client.ViewModel.ISimpleViewModel, Syretec.Client.ViewModel.ILoadable, Syretec.General.Communication.IObjectWithID<Syretec.Client.UniqueID>, System.ComponentModel.INotifyPropertyChanged
    {   
        IDEL_DocumentFilterViewModel DocumentFilter { get; }
        long DocumentFilterID { get; set; }
        ITenantViewModel Tenant { get; }
        System.DateTime DateCreate { get; set; }
        System.DateTime DateModify { get; set; }
        /// <summary>
        /// PersonID can only be set directly and has no async setter, unlike DocumentFilterID and
        /// the tenant.
        /// </summary>
        long PersonID { get; set; }
        long RowVersion { get; set; }
        System.Threading.Tasks.Task SetDocumentFilterIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetTenantIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value);
    }
}
