/*
 * Declares the view model contract for a document entity. Beyond its DeletedItem and Tenant links
 * it exposes four child lists of category, keyword, organization and person view models, along
 * with file metadata and several nullable values that may be absent.
 */
namespace Syretec.Client.EntityViewModels
{
    public interface IDEL_DocumentViewModel : Syretec.Client.ViewModel.IEntityViewModel, Syretec.Client.ViewModel.IEntityViewModelBase, Syretec.Client.ViewModel.ISimpleDependentViewModel, Syretec.Client.ViewModel.ISimpleViewModel, Syretec.Client.ViewModel.ILoadable, Syretec.General.Communication.IObjectWithID<Syretec.Client.UniqueID>, System.ComponentModel.INotifyPropertyChanged
    {   
        IDeletedItemViewModel DeletedItem { get; }
        long DeletedItemID { get; set; }
        ITenantViewModel Tenant { get; }
        /// <summary>
        /// Each child list is typed by an entry view model interface whose Document property points
        /// back to a document view model of this type.
        /// </summary>
        Syretec.Client.ViewModel.IEntityListViewModel<IDEL_Document_CategoryViewModel> Categories { get; }
        Syretec.Client.ViewModel.IEntityListViewModel<IDEL_Document_KeyWordViewModel> KeyWords { get; }
        Syretec.Client.ViewModel.IEntityListViewModel<IDEL_Document_OrganizationViewModel> Organizations { get; }
        Syretec.Client.ViewModel.IEntityListViewModel<IDEL_Document_PersonViewModel> Persons { get; }
        /// <summary>
        /// These four values are nullable and may be null, so readers must check HasValue before
        /// using them.
        /// </summary>
        System.Nullable<System.DateTime> BeforeDeleteFileDateAccess { get; set; }
        System.Nullable<System.DateTime> BeforeDeleteFileDateCreate { get; set; }
        System.Nullable<System.DateTime> BeforeDeleteFileDateModify { get; set; }
        System.Nullable<long> BeforeDeleteSizeBytes { get; set; }
        System.DateTime DateCreate { get; set; }
        System.DateTime DateDocumentPublished { get; set; }
        System.DateTime DateModify { get; set; }
        /// <summary>
        /// FileID is nullable, while FileTypeID, KindID and StorageLocationID are plain longs that
        /// always hold a number.
        /// </summary>
        System.Nullable<long> FileID { get; set; }
        string FilePath { get; set; }
        long FileTypeID { get; set; }
        long KindID { get; set; }
        long RowVersion { get; set; }
        long StorageLocationID { get; set; }
        System.Threading.Tasks.Task SetDeletedItemIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetTenantIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value);
    }
}
