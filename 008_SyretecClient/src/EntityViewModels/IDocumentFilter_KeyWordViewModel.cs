/*
 * Describes one link entry joining a document filter to a key word under a tenant, with creation
 * and modification dates and a row version.
 */
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System;

namespace Syretec.Client.EntityViewModels
{
    public interface IDocumentFilter_KeyWordViewModel : IEntityViewModel, IObjectWithID<UniqueID>
    {
        IDocumentFilterViewModel DocumentFilter { get; }
        long DocumentFilterID { get; set; }
        /// <summary>
        /// KeyWord is read-only here, so the linked key word is changed through KeyWordID or
        /// through SetKeyWordIDAsync with an ApplicationEvent.
        /// </summary>
        IKeyWordViewModel KeyWord { get; }
        long KeyWordID { get; set; }
        ITenantViewModel Tenant { get; }
        DateTime DateCreate { get; set; }
        DateTime DateModify { get; set; }
        long RowVersion { get; set; }
        System.Threading.Tasks.Task SetDocumentFilterIDAsync(ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetKeyWordIDAsync(ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetTenantIDAsync(ApplicationEvent evt, long value);
    }
}
