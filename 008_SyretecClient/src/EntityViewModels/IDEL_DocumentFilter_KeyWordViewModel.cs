/*
 * Declares one keyword entry of an IDEL_DocumentFilterViewModel, listed in its KeyWords. The entry
 * links back through DocumentFilter and DocumentFilterID. KeyWordID is held only as a long, with
 * no navigation property or async setter.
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
	public interface IDEL_DocumentFilter_KeyWordViewModel : IEntityViewModel
	{
		IDEL_DocumentFilterViewModel DocumentFilter { get; }
		long DocumentFilterID { get; set; }
		ITenantViewModel Tenant { get; }
		DateTime DateCreate { get; set; }
		DateTime DateModify { get; set; }
		long KeyWordID { get; set; }
		long RowVersion { get; set; }
		Task SetDocumentFilterIDAsync(ApplicationEvent evt, long value);
		Task SetTenantIDAsync(ApplicationEvent evt, long value);
	}
}
