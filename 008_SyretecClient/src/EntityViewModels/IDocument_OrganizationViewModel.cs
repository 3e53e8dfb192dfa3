/*
 * Describes one link entry joining a document to an organization under a tenant. It can optionally
 * name a relation type, and it keeps creation and modification dates and a row version.
 */
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System;

namespace Syretec.Client.EntityViewModels
{
    public interface IDocument_OrganizationViewModel : IEntityViewModel, IObjectWithID<UniqueID>
    {
        IDocumentViewModel Document { get; }
        long DocumentID { get; set; }
        IOrganizationViewModel Organization { get; }
        long OrganizationID { get; set; }
        /// <summary>
        /// Read-only; it is the object side of OrganizationRelationID below.
        /// </summary>
        IDocumentOrganizationRelationViewModel OrganizationRelation { get; }
        /// <summary>
        /// Nullable, so a link may carry no relation type; SetOrganizationRelationIDAsync takes
        /// long? to match, unlike the other async setters here.
        /// </summary>
        long? OrganizationRelationID { get; set; }
        ITenantViewModel Tenant { get; }
        DateTime DateCreate { get; set; }
        DateTime DateModify { get; set; }
        long RowVersion { get; set; }
        System.Threading.Tasks.Task SetDocumentIDAsync(ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetOrganizationIDAsync(ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetOrganizationRelationIDAsync(ApplicationEvent evt, long? value);
        System.Threading.Tasks.Task SetTenantIDAsync(ApplicationEvent evt, long value);
    }
}
