/*
 * Declares the view model contract for a file type entity. It pairs an Extension string and a
 * LocalAppFilePath with a UseStandardApp flag, plus DeletedItem and Tenant links.
 */
namespace Syretec.Client.EntityViewModels
{
    public interface IDEL_FileTypeViewModel : Syretec.Client.ViewModel.IEntityViewModel, Syretec.Client.ViewModel.IEntityViewModelBase, Syretec.Client.ViewModel.ISimpleDependentViewModel, Syretec.Client.ViewModel.ISimpleViewModel, Syretec.Client.ViewModel.ILoadable, Syretec.General.Communication.IObjectWithID<Syretec.Client.UniqueID>, System.ComponentModel.INotifyPropertyChanged
    {   
        IDeletedItemViewModel DeletedItem { get; }
        long DeletedItemID { get; set; }
        ITenantViewModel Tenant { get; }
        System.DateTime DateCreate { get; set; }
        System.DateTime DateModify { get; set; }
        /// <summary>
        /// Extension and LocalAppFilePath are strings whose format this contract does not fix, so
        /// callers should not assume a leading dot or an existing path.
        /// </summary>
        string Extension { get; set; }
        string LocalAppFilePath { get; set; }
        long RowVersion { get; set; }
        bool UseStandardApp { get; set; }
        System.Threading.Tasks.Task SetDeletedItemIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetTenantIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value);
    }
}
