/*
 * Describes a view model linking a person to an organization within a tenant. The person is
 * reachable as an object, but the organization and its relation are exposed only as raw IDs.
 */
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System;

namespace Syretec.Client.EntityViewModels
{
    public interface IDEL_Person_OrganizationViewModel : IEntityViewModel, IObjectWithID<UniqueID>
    {
        IDEL_PersonViewModel Person { get; }
        long PersonID { get; set; }
        ITenantViewModel Tenant { get; }
        DateTime DateCreate { get; set; }
        DateTime DateModify { get; set; }
        long OrganizationID { get; set; }
        /// <summary>
        /// Nullable, so the link can exist without a relation value; like OrganizationID, it has no
        /// object property or async setter here.
        /// </summary>
        long? OrganizationRelationID { get; set; }
        long RowVersion { get; set; }
        System.Threading.Tasks.Task SetPersonIDAsync(ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetTenantIDAsync(ApplicationEvent evt, long value);
    }
}
