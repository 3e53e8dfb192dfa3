/*
 * Describes a named key word under a tenant. Document and document-filter link entries reference
 * it through their KeyWord property, and DescriptionPlain is read-only.
 */
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System;

namespace Syretec.Client.EntityViewModels
{
    public interface IKeyWordViewModel : IEntityViewModelSimple, IObjectWithID<UniqueID>
    {
        ITenantViewModel Tenant { get; }
        String Name { get; set; }
        long RowVersion { get; set; }
        String DescriptionPlain { get; }
        System.Threading.Tasks.Task SetTenantIDAsync(ApplicationEvent evt, long value);
    }
}
