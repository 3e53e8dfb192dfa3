/*
 * Declares one pattern entry of an IDEL_DocPropDetDateTimeViewModel, which lists these entries
 * through Patterns. Each entry holds a pattern string, an int Position, creation and modification
 * dates, a row version, and async setters for its owner id and tenant id.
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
	public interface IDEL_DocPropDetDateTimePatternViewModel : IEntityViewModel
	{
		IDEL_DocPropDetDateTimeViewModel DocPropDetDateTime { get; }
		long DocPropDetDateTimeID { get; set; }
		ITenantViewModel Tenant { get; }
		DateTime DateCreate { get; set; }
		DateTime DateModify { get; set; }
		string Pattern { get; set; }
		int Position { get; set; }
		long RowVersion { get; set; }
		Task SetDocPropDetDateTimeIDAsync(ApplicationEvent evt, long value);
		Task SetTenantIDAsync(ApplicationEvent evt, long value);
	}
}
