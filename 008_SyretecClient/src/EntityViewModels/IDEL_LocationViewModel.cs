/*
 * Declares the view model contract for a location entity. It holds address strings for street,
 * house number, postal code, city and country, with a Tenant link and no DeletedItem link.
 */
namespace Syretec.Client.EntityViewModels
{
    public interface IDEL_LocationViewModel : Syretec.Client.ViewModel.IEntityViewModel, Syretec.Client.ViewModel.IEntityViewModelBase, Syretec.Client.ViewModel.ISimpleDependentViewModel, Syretec.Client.ViewModel.ISimpleViewModel, Syretec.Client.ViewModel.ILoadable, Syretec.General.Communication.IObjectWithID<Syretec.Client.UniqueID>, System.ComponentModel.INotifyPropertyChanged
    {   
        ITenantViewModel Tenant { get; }
        string City { get; set; }
        string Country { get; set; }
        System.DateTime DateCreate { get; set; }
        System.DateTime DateModify { get; set; }
        /// <summary>
        /// HouseNumber and PostalCode are strings, not numbers, so they can hold letters or leading
        /// zeros.
        /// </summary>
        string HouseNumber { get; set; }
        string PostalCode { get; set; }
        long RowVersion { get; set; }
        string Street { get; set; }
        System.Threading.Tasks.Task SetTenantIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value);
    }
}
