/*
 * Declares a document filter view model that links to a deleted item and to a tenant. Besides its
 * dates, file path and row version, it owns six lists of filter entries: categories, file types,
 * keywords, kinds, organizations and persons. Each list uses its own IDEL_ view model type, and
 * each entry points back to the filter.
 */
using Syretec.Client.Communication;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

#nullable disable
namespace Syretec.Client.EntityViewModels
{
	public interface IDEL_DocumentFilterViewModel : IEntityViewModel
	{
		IDeletedItemViewModel DeletedItem { get; }
		long DeletedItemID { get; set; }
		ITenantViewModel Tenant { get; }
		IEntityListViewModel<IDEL_DocumentFilter_CategoryViewModel> Categories { get; }
		IEntityListViewModel<IDEL_DocumentFilter_FileTypeViewModel> FileTypes { get; }
		IEntityListViewModel<IDEL_DocumentFilter_KeyWordViewModel> KeyWords { get; }
		IEntityListViewModel<IDEL_DocumentFilter_KindViewModel> Kinds { get; }
		IEntityListViewModel<IDEL_DocumentFilter_OrganizationViewModel> Organizations { get; }
		IEntityListViewModel<IDEL_DocumentFilter_PersonViewModel> Persons { get; }
		DateTime DateCreate { get; set; }
		/// <summary>
		/// Both DateDocumentFrom and DateDocumentTo are nullable, so either bound can be left unset
		/// on its own.
		/// </summary>
		DateTime? DateDocumentFrom { get; set; }
		DateTime? DateDocumentTo { get; set; }
		DateTime DateModify { get; set; }
		string FilePath { get; set; }
		long RowVersion { get; set; }
		Task SetDeletedItemIDAsync(ApplicationEvent evt, long value);
		Task SetTenantIDAsync(ApplicationEvent evt, long value);
	}
}
