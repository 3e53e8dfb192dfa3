/*
 * Describes a view model for one pattern string owned by an IDocPropDetDateTimeViewModel, which
 * lists such entries in its Patterns collection.
 */
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System;

namespace Syretec.Client.EntityViewModels
{
    public interface IDocPropDetDateTimePatternViewModel : IEntityViewModel, IObjectWithID<UniqueID>
    {
        IDocPropDetDateTimeViewModel DocPropDetDateTime { get; }
        long DocPropDetDateTimeID { get; set; }
        ITenantViewModel Tenant { get; }
        DateTime DateCreate { get; set; }
        DateTime DateModify { get; set; }
        String Pattern { get; set; }
        /// <summary>
        /// A plain int; the interface sets no range or uniqueness rule for positions among a
        /// parent's patterns.
        /// </summary>
        int Position { get; set; }
        long RowVersion { get; set; }
        System.Threading.Tasks.Task SetDocPropDetDateTimeIDAsync(ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetTenantIDAsync(ApplicationEvent evt, long value);
    }
}
