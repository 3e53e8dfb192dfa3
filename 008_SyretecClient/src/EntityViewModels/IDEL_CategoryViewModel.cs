/*
 * Declares IDEL_CategoryViewModel, which links to a deleted item and to a tenant and owns a list
 * of IDEL_ChildCategoryViewModel entries. Each of the two links has an id setter that takes an
 * ApplicationEvent.
 */
using Syretec.Client.Communication;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

#nullable disable
namespace Syretec.Client.EntityViewModels
{
	public interface IDEL_CategoryViewModel : IEntityViewModel
	{
		IDeletedItemViewModel DeletedItem { get; }
		long DeletedItemID { get; set; }
		ITenantViewModel Tenant { get; }
		IEntityListViewModel<IDEL_ChildCategoryViewModel> ChildCategories { get; }
		DateTime DateCreate { get; set; }
		DateTime DateModify { get; set; }
		long OriginalID { get; set; }
		/// <summary>
		/// ParentID is nullable while OriginalID is not, so only the parent reference can be
		/// absent.
		/// </summary>
		long? ParentID { get; set; }
		long RowVersion { get; set; }
		Task SetDeletedItemIDAsync(ApplicationEvent evt, long value);
		Task SetTenantIDAsync(ApplicationEvent evt, long value);
	}
}
