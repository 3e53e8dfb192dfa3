/*
 * Describes a named document filter under a tenant. It holds six child link lists, an optional
 * document date range and a file path.
 */
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System;

namespace Syretec.Client.EntityViewModels
{
    public interface IDocumentFilterViewModel : IEntityViewModelSimple, IObjectWithID<UniqueID>
    {
        ITenantViewModel Tenant { get; }
        /// <summary>
        /// Each of these six lists holds link entries whose DocumentFilter property points back to
        /// this filter.
        /// </summary>
        IEntityListViewModel<IDocumentFilter_CategoryViewModel> Categories { get; }
        IEntityListViewModel<IDocumentFilter_FileTypeViewModel> FileTypes { get; }
        IEntityListViewModel<IDocumentFilter_KeyWordViewModel> KeyWords { get; }
        IEntityListViewModel<IDocumentFilter_KindViewModel> Kinds { get; }
        IEntityListViewModel<IDocumentFilter_OrganizationViewModel> Organizations { get; }
        IEntityListViewModel<IDocumentFilter_PersonViewModel> Persons { get; }
        /// <summary>
        /// Both bounds are nullable, so either end of the date range may be absent.
        /// </summary>
        DateTime? DateDocumentFrom { get; set; }
        DateTime? DateDocumentTo { get; set; }
        String FilePath { get; set; }
        String Name { get; set; }
        long RowVersion { get; set; }
        String DescriptionPlain { get; }
        System.Threading.Tasks.Task SetTenantIDAsync(ApplicationEvent evt, long value);
    }
}
