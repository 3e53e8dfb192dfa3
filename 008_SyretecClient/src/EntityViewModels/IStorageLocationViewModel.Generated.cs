/*
 * Defines the storage location view-model contract: an optional root directory, a read-only
 * Tenant, a child list of file-type rows, and settable values for name, definition, state, type,
 * orphan data and the timings of the last evaluation. The root directory pairs a read-only view
 * model with a nullable key and an async setter taking an ApplicationEvent.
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
	public interface IStorageLocationViewModel : IEntityViewModelSimple
	{
		IStorageLocationDirectoryViewModel RootDirectory { get; }
		/// <summary>
		/// Nullable, so a storage location may have no root directory; SetRootDirectoryIDAsync
		/// accepts null as well.
		/// </summary>
		Int64? RootDirectoryID { get; set; }
		ITenantViewModel Tenant { get; }
		IEntityListViewModel<IStorageLocation_FileTypeViewModel> FileTypes { get; }
		/// <summary>
		/// Both dates are nullable, so either one may be unset.
		/// </summary>
		DateTime? DateLastEval { get; set; }
		DateTime? DateStartDocument { get; set; }
		String Definition { get; set; }
		/// <summary>
		/// The four durations are non-nullable TimeSpan values, so they always hold a value, even
		/// when DateLastEval is null.
		/// </summary>
		TimeSpan DurationLastEvalDatabaseRead { get; set; }
		TimeSpan DurationLastEvalDatabaseWrite { get; set; }
		TimeSpan DurationLastEvalFileSystemRead { get; set; }
		TimeSpan DurationLastEvalTotal { get; set; }
		Boolean IsOrphan { get; set; }
		String Name { get; set; }
		Int32 NumOrphanDocuments { get; set; }
		Int64 RowVersion { get; set; }
		/// <summary>
		/// Both enums are fully qualified with their namespace.
		/// </summary>
		Syretec.General.Communication.StorageLocationState State { get; set; }
		Syretec.General.Communication.StorageLocationType Type { get; set; }
		String DescriptionPlain { get; }
		Task SetRootDirectoryIDAsync(General.Trace.ApplicationEvent evt, Int64? value);
		Task SetTenantIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
	}
}
