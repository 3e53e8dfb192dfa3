/*
 * Defines the view-model contract for one evaluation row belonging to a storage location
 * directory. It holds an EvaluationExpressionType, an Expression string and an Int32 Position,
 * plus five optional document references and a required directory reference. Each reference pairs
 * a read-only view model, a settable key and an async Set method that takes an ApplicationEvent.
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
	public interface IStorageLocationDirectory_EvaluationViewModel : IEntityViewModel
	{
		/// <summary>
		/// The five document references all have nullable keys with Int64? setters, so any of them
		/// may be absent on a row.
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
		/// <summary>
		/// The owning directory has a non-nullable key, so every row names a directory; its setter
		/// takes a plain Int64.
		/// </summary>
		IStorageLocationDirectoryViewModel StorageLocationDirectory { get; }
		Int64 StorageLocationDirectoryID { get; set; }
		ITenantViewModel Tenant { get; }
		DateTime DateCreate { get; set; }
		DateTime DateModify { get; set; }
		/// <summary>
		/// The type, the expression text and the Position are all settable, with no validation
		/// expressed on the contract.
		/// </summary>
		EvaluationExpressionType EvaluationType { get; set; }
		String Expression { get; set; }
		Int32 Position { get; set; }
		Int64 RowVersion { get; set; }
		Task SetDocumentCategoryIDAsync(General.Trace.ApplicationEvent evt, Int64? value);
		Task SetDocumentKeyWordIDAsync(General.Trace.ApplicationEvent evt, Int64? value);
		Task SetDocumentKindIDAsync(General.Trace.ApplicationEvent evt, Int64? value);
		Task SetDocumentOrganizationIDAsync(General.Trace.ApplicationEvent evt, Int64? value);
		Task SetDocumentPersonIDAsync(General.Trace.ApplicationEvent evt, Int64? value);
		Task SetStorageLocationDirectoryIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
		Task SetTenantIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
	}
}
