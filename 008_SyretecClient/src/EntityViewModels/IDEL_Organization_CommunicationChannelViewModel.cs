/*
 * Declares the view model contract for a communication channel entry under an organization. It
 * links back to its organization and to an optional DelCommunicationChannel, and also carries
 * nullable CommunicationChannelID and CommunicationChannelRelationID numbers.
 */
namespace Syretec.Client.EntityViewModels
{
    public interface IDEL_Organization_CommunicationChannelViewModel : Syretec.Client.ViewModel.IEntityViewModel, Syretec.Client.ViewModel.IEntityViewModelBase, Syretec.Client.ViewModel.ISimpleDependentViewModel, Syretec.Client.ViewModel.ISimpleViewModel, Syretec.Client.ViewModel.ILoadable, Syretec.General.Communication.IObjectWithID<Syretec.Client.UniqueID>, System.ComponentModel.INotifyPropertyChanged
    {   
        IDEL_CommunicationChannelViewModel DelCommunicationChannel { get; }
        /// <summary>
        /// Nullable, unlike OrganizationID, so an entry may have no DelCommunicationChannel; for
        /// the same reason its async setter accepts null.
        /// </summary>
        System.Nullable<long> DelCommunicationChannelID { get; set; }
        IDEL_OrganizationViewModel Organization { get; }
        long OrganizationID { get; set; }
        ITenantViewModel Tenant { get; }
        /// <summary>
        /// These two nullable numbers have no navigation property or async setter here.
        /// </summary>
        System.Nullable<long> CommunicationChannelID { get; set; }
        System.Nullable<long> CommunicationChannelRelationID { get; set; }
        System.DateTime DateCreate { get; set; }
        System.DateTime DateModify { get; set; }
        long RowVersion { get; set; }
        System.Threading.Tasks.Task SetDelCommunicationChannelIDAsync(Syretec.General.Trace.ApplicationEvent evt, System.Nullable<long> value);
        System.Threading.Tasks.Task SetOrganizationIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetTenantIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value);
    }
}
