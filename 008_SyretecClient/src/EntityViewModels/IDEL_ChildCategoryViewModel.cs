/*
 * Declares the entries listed by IDEL_CategoryViewModel.ChildCategories. Each entry points back to
 * its owner through Category and CategoryID, and carries a name, a tenant, a row version,
 * OriginalID and OriginalParentID.
 */
using Syretec.Client.Communication;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

#nullable disable
namespace Syretec.Client.EntityViewModels
{
	public interface IDEL_ChildCategoryViewModel : IEntityViewModelSimple
	{
		IDEL_CategoryViewModel Category { get; }
		long CategoryID { get; set; }
		ITenantViewModel Tenant { get; }
		string Name { get; set; }
		long OriginalID { get; set; }
		/// <summary>
		/// This is a plain long, unlike the nullable ParentID on IDEL_CategoryViewModel.
		/// </summary>
		long OriginalParentID { get; set; }
		long RowVersion { get; set; }
		Task SetCategoryIDAsync(ApplicationEvent evt, long value);
		Task SetTenantIDAsync(ApplicationEvent evt, long value);
		
	}
}
