/*
 * Declares the view model contract for a location entry under an organization. It links back to
 * the organization and optionally to a DelLocation, and holds nullable LocationID and
 * LocationRelationID numbers beside these links.
 */
namespace Syretec.Client.EntityViewModels
{
    public interface IDEL_Organization_LocationViewModel : Syretec.Client.ViewModel.IEntityViewModel, Syretec.Client.ViewModel.IEntityViewModelBase, Syretec.Client.ViewModel.ISimpleDependentViewModel, Syretec.Client.ViewModel.ISimpleViewModel, Syretec.Client.ViewModel.ILoadable, Syretec.General.Communication.IObjectWithID<Syretec.Client.UniqueID>, System.ComponentModel.INotifyPropertyChanged
    {   
        IDEL_LocationViewModel DelLocation { get; }
        System.Nullable<long> DelLocationID { get; set; }
        IDEL_OrganizationViewModel Organization { get; }
        long OrganizationID { get; set; }
        ITenantViewModel Tenant { get; }
        System.DateTime DateCreate { get; set; }
        System.DateTime DateModify { get; set; }
        System.Nullable<long> LocationID { get; set; }
        System.Nullable<long> LocationRelationID { get; set; }
        long RowVersion { get; set; }
        /// <summary>
        /// Takes a nullable value, so null is a valid argument, matching the nullable
        /// DelLocationID; the organization and tenant setters take plain longs.
        /// </summary>
        System.Threading.Tasks.Task SetDelLocationIDAsync(Syretec.General.Trace.ApplicationEvent evt, System.Nullable<long> value);
        System.Threading.Tasks.Task SetOrganizationIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetTenantIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value);
    }
}
