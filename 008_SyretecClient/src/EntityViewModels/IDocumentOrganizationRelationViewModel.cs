/*
 * Describes a named relation type under a tenant, referenced as OrganizationRelation by
 * IDocument_OrganizationViewModel. DescriptionPlain can be read but not set through this
 * interface.
 */
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System;

namespace Syretec.Client.EntityViewModels
{
    public interface IDocumentOrganizationRelationViewModel : IEntityViewModelSimple, IObjectWithID<UniqueID>
    {
        ITenantViewModel Tenant { get; }
        String Name { get; set; }
        long RowVersion { get; set; }
        String DescriptionPlain { get; }
        System.Threading.Tasks.Task SetTenantIDAsync(ApplicationEvent evt, long value);
    }
}
