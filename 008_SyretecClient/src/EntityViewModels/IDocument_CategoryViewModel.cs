/*
 * Describes one link entry joining a document to a category under a tenant, with creation and
 * modification dates and a row version.
 */
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System;

namespace Syretec.Client.EntityViewModels
{
    public interface IDocument_CategoryViewModel : IEntityViewModel, IObjectWithID<UniqueID>
    {
        /// <summary>
        /// Category is read-only here, so the linked category is changed through CategoryID or
        /// through SetCategoryIDAsync with an ApplicationEvent.
        /// </summary>
        ICategoryViewModel Category { get; }
        long CategoryID { get; set; }
        IDocumentViewModel Document { get; }
        long DocumentID { get; set; }
        ITenantViewModel Tenant { get; }
        DateTime DateCreate { get; set; }
        DateTime DateModify { get; set; }
        long RowVersion { get; set; }
        System.Threading.Tasks.Task SetCategoryIDAsync(ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetDocumentIDAsync(ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetTenantIDAsync(ApplicationEvent evt, long value);
    }
}
