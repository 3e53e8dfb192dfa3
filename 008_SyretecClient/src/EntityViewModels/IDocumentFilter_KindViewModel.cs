/*
 * Describes one link entry joining a document filter to a document kind under a tenant, with
 * creation and modification dates and a row version.
 */
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System;

namespace Syretec.Client.EntityViewModels
{
    public interface IDocumentFilter_KindViewModel : IEntityViewModel, IObjectWithID<UniqueID>
    {
        IDocumentFilterViewModel DocumentFilter { get; }
        long DocumentFilterID { get; set; }
        /// <summary>
        /// Kind is read-only here, so the linked kind is changed through KindID or through
        /// SetKindIDAsync with an ApplicationEvent.
        /// </summary>
        IDocumentKindViewModel Kind { get; }
        long KindID { get; set; }
        ITenantViewModel Tenant { get; }
        DateTime DateCreate { get; set; }
        DateTime DateModify { get; set; }
        long RowVersion { get; set; }
        System.Threading.Tasks.Task SetDocumentFilterIDAsync(ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetKindIDAsync(ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetTenantIDAsync(ApplicationEvent evt, long value);
    }
}
