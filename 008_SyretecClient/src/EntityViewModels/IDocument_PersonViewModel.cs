/*
 * Describes one link entry joining a document to a person under a tenant. It can optionally name a
 * relation type, and it keeps creation and modification dates and a row version.
 */
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System;

namespace Syretec.Client.EntityViewModels
{
    public interface IDocument_PersonViewModel : IEntityViewModel, IObjectWithID<UniqueID>
    {
        IDocumentViewModel Document { get; }
        long DocumentID { get; set; }
        IPersonViewModel Person { get; }
        long PersonID { get; set; }
        IDocumentPersonRelationViewModel PersonRelation { get; }
        /// <summary>
        /// Nullable, so a link may carry no relation type; SetPersonRelationIDAsync takes long? to
        /// match, while the other async setters take long.
        /// </summary>
        long? PersonRelationID { get; set; }
        ITenantViewModel Tenant { get; }
        DateTime DateCreate { get; set; }
        DateTime DateModify { get; set; }
        long RowVersion { get; set; }
        System.Threading.Tasks.Task SetDocumentIDAsync(ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetPersonIDAsync(ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetPersonRelationIDAsync(ApplicationEvent evt, long? value);
        System.Threading.Tasks.Task SetTenantIDAsync(ApplicationEvent evt, long value);
    }
}
