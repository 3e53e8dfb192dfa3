/*
 * Declares the view model contract for a communication channel entry under a person. It has a back
 * link to the person, an optional DelCommunicationChannel link, and nullable channel and relation
 * numbers.
 */
namespace Syretec.Client.EntityViewModels
{
    public interface IDEL_Person_CommunicationChannelViewModel : Syretec.Client.ViewModel.IEntityViewModel, Syretec.Client.ViewModel.IEntityViewModelBase, Syretec.Client.ViewModel.ISimpleDependentViewModel, Syretec.Client.ViewModel.ISimpleViewModel, Syretec.Client.ViewModel.ILoadable, Syretec.General.Communication.IObjectWithID<Syretec.Client.UniqueID>, System.ComponentModel.INotifyPropertyChanged
    {   
        IDEL_CommunicationChannelViewModel DelCommunicationChannel { get; }
        /// <summary>
        /// Nullable, so the DelCommunicationChannel link may be absent;
        /// SetDelCommunicationChannelIDAsync likewise accepts null.
        /// </summary>
        System.Nullable<long> DelCommunicationChannelID { get; set; }
        IDEL_PersonViewModel Person { get; }
        long PersonID { get; set; }
        ITenantViewModel Tenant { get; }
        System.Nullable<long> CommunicationChannelID { get; set; }
        System.Nullable<long> CommunicationChannelRelationID { get; set; }
        System.DateTime DateCreate { get; set; }
        System.DateTime DateModify { get; set; }
        long RowVersion { get; set; }
        System.Threading.Tasks.Task SetDelCommunicationChannelIDAsync(Syretec.General.Trace.ApplicationEvent evt, System.Nullable<long> value);
        /// <summary>
        /// PersonID is a plain long, so this async setter requires a number and cannot be passed
        /// null.
        /// </summary>
        System.Threading.Tasks.Task SetPersonIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetTenantIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value);
    }
}
