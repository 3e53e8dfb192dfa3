/*
 * Declares the view model contract for a person entry under a document. It holds a link back to
 * the document, a PersonID and an optional PersonRelationID, with timestamps and RowVersion.
 */
namespace Syretec.Client.EntityViewModels
{
    public interface IDEL_Document_PersonViewModel : Syretec.Client.ViewModel.IEntityViewModel, Syretec.Client.ViewModel.IEntityViewModelBase, Syretec.Client.ViewModel.ISimpleDependentViewModel, Syretec.Client.ViewModel.ISimpleViewModel, Syretec.Client.ViewModel.ILoadable, Syretec.General.Communication.IObjectWithID<Syretec.Client.UniqueID>, System.ComponentModel.INotifyPropertyChanged
    {   
        IDEL_DocumentViewModel Document { get; }
        long DocumentID { get; set; }
        ITenantViewModel Tenant { get; }
        System.DateTime DateCreate { get; set; }
        System.DateTime DateModify { get; set; }
        long PersonID { get; set; }
        /// <summary>
        /// May be null when no relation number is set, so check HasValue; the PersonID beside it is
        /// never null.
        /// </summary>
        System.Nullable<long> PersonRelationID { get; set; }
        long RowVersion { get; set; }
        System.Threading.Tasks.Task SetDocumentIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetTenantIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value);
    }
}
