/*
 * Defines the view-model contract for one row linking a storage location to a file type. It holds
 * the two required references and the tenant, Int32 file counts, a ShallBeEvaluated flag and
 * timestamps. Each required reference pairs a read-only view model, a settable Int64 key and an
 * async Set method taking an ApplicationEvent.
 */
using System;
using System.Threading.Tasks;
using System.Linq.Expressions;
using Syretec.Composition;
using Syretec.Client.Database;
using Syretec.General.Communication;
using Syretec.DocMgmt.Com.Db.Generated;
using Syretec.General;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
namespace Syretec.Client.EntityViewModels
{
	public interface IStorageLocation_FileTypeViewModel : IEntityViewModel
	{
		IFileTypeViewModel FileType { get; }
		Int64 FileTypeID { get; set; }
		IStorageLocationViewModel StorageLocation { get; }
		Int64 StorageLocationID { get; set; }
		ITenantViewModel Tenant { get; }
		DateTime DateCreate { get; set; }
		DateTime DateModify { get; set; }
		/// <summary>
		/// Both counts are settable Int32 values, so each is limited to Int32 range.
		/// </summary>
		Int32 NumFiles { get; set; }
		Int32 NumFilesEval { get; set; }
		Int64 RowVersion { get; set; }
		Boolean ShallBeEvaluated { get; set; }
		Task SetFileTypeIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
		Task SetStorageLocationIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
		Task SetTenantIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
	}
}
