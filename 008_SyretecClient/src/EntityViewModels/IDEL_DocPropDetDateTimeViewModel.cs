/*
 * Declares a date-time view model that links to a deleted item and to a tenant. It holds creation
 * and modification dates, a row version, a default value with its DateTimeDefaultValueType, and
 * the list of IDEL_DocPropDetDateTimePatternViewModel entries in Patterns.
 */
using Syretec.Client.Communication;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

#nullable disable
namespace Syretec.Client.EntityViewModels
{
	public interface IDEL_DocPropDetDateTimeViewModel : IEntityViewModel
	{
		IDeletedItemViewModel DeletedItem { get; }
		long DeletedItemID { get; set; }
		ITenantViewModel Tenant { get; }
		IEntityListViewModel<IDEL_DocPropDetDateTimePatternViewModel> Patterns { get; }
		DateTime DateCreate { get; set; }
		DateTime DateModify { get; set; }
		/// <summary>
		/// DefaultValue is nullable, so the entity can hold no fixed default date while
		/// DefaultValueType still carries a DateTimeDefaultValueType.
		/// </summary>
		DateTime? DefaultValue { get; set; }
		DateTimeDefaultValueType DefaultValueType { get; set; }
		long RowVersion { get; set; }
		Task SetDeletedItemIDAsync(ApplicationEvent evt, long value);
		Task SetTenantIDAsync(ApplicationEvent evt, long value);
	}
}
