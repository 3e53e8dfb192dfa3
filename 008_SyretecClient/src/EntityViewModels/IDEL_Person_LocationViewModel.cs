/*
 * Declares the view model contract for a location entry under a person. It pairs a back link to
 * the person with an optional DelLocation link and nullable LocationID and LocationRelationID
 * numbers.
 */
namespace Syretec.Client.EntityViewModels
{
    public interface IDEL_Person_LocationViewModel : Syretec.Client.ViewModel.IEntityViewModel, Syretec.Client.ViewModel.IEntityViewModelBase, Syretec.Client.ViewModel.ISimpleDependentViewModel, Syretec.Client.ViewModel.ISimpleViewModel, Syretec.Client.ViewModel.ILoadable, Syretec.General.Communication.IObjectWithID<Syretec.Client.UniqueID>, System.ComponentModel.INotifyPropertyChanged
    {   
        IDEL_LocationViewModel DelLocation { get; }
        /// <summary>
        /// Nullable, so callers must check HasValue; the matching async setter accepts null, while
        /// SetPersonIDAsync does not.
        /// </summary>
        System.Nullable<long> DelLocationID { get; set; }
        IDEL_PersonViewModel Person { get; }
        long PersonID { get; set; }
        ITenantViewModel Tenant { get; }
        System.DateTime DateCreate { get; set; }
        System.DateTime DateModify { get; set; }
        /// <summary>
        /// This contract has no navigation property or async setter for these two numbers.
        /// </summary>
        System.Nullable<long> LocationID { get; set; }
        System.Nullable<long> LocationRelationID { get; set; }
        long RowVersion { get; set; }
        System.Threading.Tasks.Task SetDelLocationIDAsync(Syretec.General.Trace.ApplicationEvent evt, System.Nullable<long> value);
        System.Threading.Tasks.Task SetPersonIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetTenantIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value);
    }
}
