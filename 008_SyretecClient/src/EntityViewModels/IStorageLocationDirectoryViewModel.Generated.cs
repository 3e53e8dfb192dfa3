/*
 * Defines the view-model contract for a directory within a storage location. The directory refers
 * to its storage location, to an optional parent directory of the same type (so directories form a
 * tree), and to six optional document references; each reference pairs a read-only view model, a
 * settable key and an async Set method taking an ApplicationEvent. It also carries a block of
 * Int32 counters, an exclusion setting, a file path and a child list of evaluation rows.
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
	public interface IStorageLocationDirectoryViewModel : IEntityViewModelSimple
	{
		/// <summary>
		/// The document references from here through DocumentPropDetDate all use nullable keys, and
		/// each has an async setter taking Int64?, so any of them may be left unset.
		/// </summary>
		ICategoryViewModel DocumentCategory { get; }
		Int64? DocumentCategoryID { get; set; }
		IKeyWordViewModel DocumentKeyWord { get; }
		Int64? DocumentKeyWordID { get; set; }
		IDocumentKindViewModel DocumentKind { get; }
		Int64? DocumentKindID { get; set; }
		IOrganizationViewModel DocumentOrganization { get; }
		Int64? DocumentOrganizationID { get; set; }
		IPersonViewModel DocumentPerson { get; }
		Int64? DocumentPersonID { get; set; }
		IDocPropDetDateTimeViewModel DocumentPropDetDate { get; }
		Int64? DocumentPropDetDateID { get; set; }
		/// <summary>
		/// Self-referencing: Parent has the same interface type. A null ParentID means the
		/// directory has no parent.
		/// </summary>
		IStorageLocationDirectoryViewModel Parent { get; }
		Int64? ParentID { get; set; }
		IStorageLocationViewModel StorageLocation { get; }
		/// <summary>
		/// Unlike the document references and the parent, the storage location key is non-nullable,
		/// and its async setter takes a plain Int64.
		/// </summary>
		Int64 StorageLocationID { get; set; }
		ITenantViewModel Tenant { get; }
		IEntityListViewModel<IStorageLocationDirectory_EvaluationViewModel> Evaluations { get; }
		/// <summary>
		/// All counters are settable Int32 values, so each is limited to Int32 range; the contract
		/// itself does not compute them.
		/// </summary>
		Int32 CountAllDocuments { get; set; }
		Int32 CountAllFiles { get; set; }
		Int32 CountDirectories { get; set; }
		Int32 CountDocumentDirectories { get; set; }
		Int32 CountDocuments { get; set; }
		Int32 CountEvalAllFiles { get; set; }
		Int32 CountEvalDirectories { get; set; }
		Int32 CountEvalFiles { get; set; }
		Int32 CountEvalIncludedAllFiles { get; set; }
		Int32 CountEvalIncludedFiles { get; set; }
		Int32 CountEvalUnassignedAllFiles { get; set; }
		Int32 CountEvalUnassignedDirectories { get; set; }
		Int32 CountEvalUnassignedFiles { get; set; }
		Int32 CountEvalUnassignedIncludedAllFiles { get; set; }
		Int32 CountEvalUnassignedIncludedFiles { get; set; }
		Int32 CountFiles { get; set; }
		Int32 CountUnassignedAllFiles { get; set; }
		Int32 CountUnassignedFiles { get; set; }
		ExclusionType Exclusion { get; set; }
		/// <summary>
		/// FilePath is settable, while FileName below is get-only, so the name cannot be assigned
		/// separately through this contract.
		/// </summary>
		String FilePath { get; set; }
		Boolean HasConfiguration { get; set; }
		Int64 RowVersion { get; set; }
		/// <summary>
		/// Both strings are read-only on the contract, so callers cannot assign them directly.
		/// </summary>
		String DescriptionPlain { get; }
		String FileName { get; }
		Task SetDocumentCategoryIDAsync(General.Trace.ApplicationEvent evt, Int64? value);
		Task SetDocumentKeyWordIDAsync(General.Trace.ApplicationEvent evt, Int64? value);
		Task SetDocumentKindIDAsync(General.Trace.ApplicationEvent evt, Int64? value);
		Task SetDocumentOrganizationIDAsync(General.Trace.ApplicationEvent evt, Int64? value);
		Task SetDocumentPersonIDAsync(General.Trace.ApplicationEvent evt, Int64? value);
		Task SetDocumentPropDetDateIDAsync(General.Trace.ApplicationEvent evt, Int64? value);
		Task SetParentIDAsync(General.Trace.ApplicationEvent evt, Int64? value);
		Task SetStorageLocationIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
		Task SetTenantIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
	}
}
