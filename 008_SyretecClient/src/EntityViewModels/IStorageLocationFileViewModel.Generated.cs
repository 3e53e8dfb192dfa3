/*
 * Defines the view-model contract for a file record inside a storage location. It refers to its
 * directory, file type and storage location through required keys and to a document through an
 * optional key; each reference pairs a read-only view model, a settable key and an async Set
 * method taking an ApplicationEvent. It also holds file-system timestamps, the path, the size, an
 * exclusion setting and a ShallBeEvaluated flag.
 */
using System;
using System.Threading.Tasks;
using System.Linq.Expressions;
using System.IO;
using Syretec.Composition;
using Syretec.Client.Database;
using Syretec.General.Communication;
using Syretec.DocMgmt.Com.Db.Generated;
using Syretec.General;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
namespace Syretec.Client.EntityViewModels
{
	public interface IStorageLocationFileViewModel : IEntityViewModel
	{
		IStorageLocationDirectoryViewModel Directory { get; }
		Int64 DirectoryID { get; set; }
		IDocumentViewModel Document { get; }
		/// <summary>
		/// The only nullable key here, so a file may have no document; SetDocumentIDAsync takes
		/// Int64? to match.
		/// </summary>
		Int64? DocumentID { get; set; }
		IFileTypeViewModel FileType { get; }
		Int64 FileTypeID { get; set; }
		IStorageLocationViewModel StorageLocation { get; }
		Int64 StorageLocationID { get; set; }
		ITenantViewModel Tenant { get; }
		DateTime DateCreate { get; set; }
		DateTime DateModify { get; set; }
		ExclusionType Exclusion { get; set; }
		/// <summary>
		/// The three file timestamps are separate properties from the record's own DateCreate and
		/// DateModify above.
		/// </summary>
		DateTime FileDateAccess { get; set; }
		DateTime FileDateCreate { get; set; }
		DateTime FileDateModify { get; set; }
		String FilePath { get; set; }
		Int64 RowVersion { get; set; }
		Boolean ShallBeEvaluated { get; set; }
		/// <summary>
		/// Held as Int64, so sizes beyond Int32 range fit.
		/// </summary>
		Int64 SizeBytes { get; set; }
		/// <summary>
		/// Get-only, unlike the settable FilePath, so the name cannot be assigned separately
		/// through this contract.
		/// </summary>
		String FileName { get; }
		Task SetDirectoryIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
		Task SetDocumentIDAsync(General.Trace.ApplicationEvent evt, Int64? value);
		Task SetFileTypeIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
		Task SetStorageLocationIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
		Task SetTenantIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
	}
}
