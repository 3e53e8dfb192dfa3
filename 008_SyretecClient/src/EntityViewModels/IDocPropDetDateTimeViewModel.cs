/*
 * Describes a named date-time detail under a tenant, holding a list of pattern entries, a nullable
 * default value and a DefaultValueType enum.
 */
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System;

namespace Syretec.Client.EntityViewModels
{
    public interface IDocPropDetDateTimeViewModel : IEntityViewModelSimple, IObjectWithID<UniqueID>
    {
        ITenantViewModel Tenant { get; }
        IEntityListViewModel<IDocPropDetDateTimePatternViewModel> Patterns { get; }
        DateTime? DefaultValue { get; set; }
        DateTimeDefaultValueType DefaultValueType { get; set; }
        String Name { get; set; }
        long RowVersion { get; set; }
        /// <summary>
        /// Read-only through this interface, so callers cannot assign it.
        /// </summary>
        String DescriptionPlain { get; }
        System.Threading.Tasks.Task SetTenantIDAsync(ApplicationEvent evt, long value);
    }
}
