/*
 * Wraps a stored Document record in a client view model that tracks edits field by field and owns
 * view models for its related entities. Each scalar column has three fields: the current value, a
 * `_db` copy, and an `_equal` flag. The property setters, reset, database update, accept and
 * discard routines all hand these three fields by reference to helpers inherited from
 * `EntityViewModel`. Each foreign-key ID is paired with a child view model, which travels
 * alongside the ID on every set, load and discard, so the ID and the child can be handled
 * together. `InitializeData` has to run before the child and list properties are read, since it is
 * what fills those fields. The file ends with a container-registered factory that builds
 * `DocumentFilterViewModel` instances.
 */
#pragma warning disable CS8618

using Syretec.Client;
using Syretec.Client.Database;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System;
using System.Threading.Tasks;

namespace Syretec.Client.EntityViewModels;

/// <summary>
/// Both the view model and the entity contract: `AsEntity` returns the instance itself, so the
/// tracked fields double as the `IDocument` data.
/// </summary>
public class DocumentViewModel: EntityViewModel, Syretec.Database.Entities.IDocument, Syretec.Client.EntityViewModels.IDocumentViewModel
{
	#pragma warning disable CS8618 // Non-nullable field 'file' must contain a value when exiting constructor. Consider adding the 'required' modifier or declaring as nullable.
	/// <summary>
	/// The base receives the entity name and the path set. Every `_equal` flag is then set to true,
	/// so each tracked column begins with its value and stored copy marked as matching. A derived
	/// type can pass a different entity name through this constructor.
	/// </summary>
	protected DocumentViewModel(string entityName, Syretec.Database.Model.Path.EntityPathes pathes)
		: base(entityName, pathes)
	{
		fileID_equal = true;
		fileTypeID_equal = true;
		kindID_equal = true;
		storageLocationID_equal = true;
		tenantID_equal = true;
		beforeDeleteFileDateAccess_equal = true;
		beforeDeleteFileDateCreate_equal = true;
		beforeDeleteFileDateModify_equal = true;
		beforeDeleteSizeBytes_equal = true;
		dateCreate_equal = true;
		dateDocumentPublished_equal = true;
		dateModify_equal = true;
		description_equal = true;
		filePath_equal = true;
		name_equal = true;
		rowVersion_equal = true;
	}

	/// <summary>
	/// Fixes the entity name to "Document" and otherwise defers to the protected constructor.
	/// </summary>
	public DocumentViewModel(Syretec.Database.Model.Path.EntityPathes pathes)
		: this("Document", pathes)
	{
	}

	/// <summary>
	/// Nullable, unlike the other child view models, because its key `fileID` is a nullable long.
	/// It is assigned in `InitializeData` and is null before that runs.
	/// </summary>
	private Syretec.Client.EntityViewModels.StorageLocationFileViewModel? file;

	/// <summary>
	/// Holds the current value. `fileID_db` and `fileID_equal` are the stored copy and match flag
	/// for the same column. Every column below follows this triple.
	/// </summary>
	private System.Nullable<long> fileID;
	private System.Nullable<long> fileID_db;
	private bool fileID_equal;

	/// <summary>
	/// Child view model for the file type, kept alongside `fileTypeID`. It is passed to every
	/// helper that sets, loads or discards that ID.
	/// </summary>
	private FileTypeViewModel fileType;

	private long fileTypeID;
	private long fileTypeID_db;
	private bool fileTypeID_equal;

	/// <summary>
	/// Child view model for the document kind, kept alongside `kindID` and passed with it to each
	/// helper.
	/// </summary>
	private DocumentKindViewModel kind;

	private long kindID;
	private long kindID_db;
	private bool kindID_equal;

	/// <summary>
	/// Child view model for the storage location, kept alongside `storageLocationID` and passed
	/// with it to each helper.
	/// </summary>
	private Syretec.Client.EntityViewModels.StorageLocationViewModel storageLocation;

	private long storageLocationID;
	private long storageLocationID_db;
	private bool storageLocationID_equal;

	/// <summary>
	/// Child view model for the tenant, kept alongside `tenantID`, which overrides the base
	/// `TenantID`.
	/// </summary>
	private TenantViewModel tenant;

	private long tenantID;
	private long tenantID_db;
	private bool tenantID_equal;

	/// <summary>
	/// Lists of link view models, keyed by long, one per related collection. They are created by
	/// `InitChildEntityListViewModel` in `InitializeData`. The tracking triples, reset, database
	/// update, accept and discard never touch them.
	/// </summary>
	private Syretec.Client.ViewModel.EntityListViewModel<Syretec.Client.EntityViewModels.Document_CategoryViewModel, Syretec.Client.EntityViewModels.Document_CategoryViewModelFactory, IDocument_CategoryViewModel, long> categories;
	private Syretec.Client.ViewModel.EntityListViewModel<Syretec.Client.EntityViewModels.Document_KeyWordViewModel, Syretec.Client.EntityViewModels.Document_KeyWordViewModelFactory, IDocument_KeyWordViewModel, long> keyWords;
	private Syretec.Client.ViewModel.EntityListViewModel<Syretec.Client.EntityViewModels.Document_OrganizationViewModel, Syretec.Client.EntityViewModels.Document_OrganizationViewModelFactory, IDocument_OrganizationViewModel, long> organizations;
	private Syretec.Client.ViewModel.EntityListViewModel<Syretec.Client.EntityViewModels.Document_PersonViewModel, Syretec.Client.EntityViewModels.Document_PersonViewModelFactory, IDocument_PersonViewModel, long> persons;

	private System.Nullable<System.DateTime> beforeDeleteFileDateAccess;
	private System.Nullable<System.DateTime> beforeDeleteFileDateAccess_db;
	private bool beforeDeleteFileDateAccess_equal;

	private System.Nullable<System.DateTime> beforeDeleteFileDateCreate;
	private System.Nullable<System.DateTime> beforeDeleteFileDateCreate_db;
	private bool beforeDeleteFileDateCreate_equal;

	private System.Nullable<System.DateTime> beforeDeleteFileDateModify;
	private System.Nullable<System.DateTime> beforeDeleteFileDateModify_db;
	private bool beforeDeleteFileDateModify_equal;

	private System.Nullable<long> beforeDeleteSizeBytes;
	private System.Nullable<long> beforeDeleteSizeBytes_db;
	private bool beforeDeleteSizeBytes_equal;

	private System.DateTime dateCreate;
	private System.DateTime dateCreate_db;
	private bool dateCreate_equal;

	private System.DateTime dateDocumentPublished;
	private System.DateTime dateDocumentPublished_db;
	private bool dateDocumentPublished_equal;

	private System.DateTime dateModify;
	private System.DateTime dateModify_db;
	private bool dateModify_equal;

	private string description;
	private string description_db;
	private bool description_equal;

	private string filePath;
	private string filePath_db;
	private bool filePath_equal;

	private string name;
	private string name_db;
	private bool name_equal;

	/// <summary>
	/// Tracked like any other scalar, and it is loaded from `data.RowVersion` in
	/// `UpdateScalarDbProperties`.
	/// </summary>
	private long rowVersion;
	private long rowVersion_db;
	private bool rowVersion_equal;

	/// <summary>
	/// Exposes the file child through its interface. It has no setter; the child changes only
	/// through `FileID` or `SetFileIDAsync`.
	/// </summary>
	public IStorageLocationFileViewModel File
	{
		get => this.file;
	}

		public System.Nullable<long> FileID
		{
			get => this.fileID;
			// Uses the nullable reference helper, handing it the ID triple and the current `file`
			// child together, so a null key can be written here.
			set => this.SetPropertyValueReferenceNullable("FileID", ref this.fileID, ref this.fileID_db, ref this.fileID_equal, this.file, value);
		}

		/// <summary>
		/// Read-only view of the file type child. Change it through `FileTypeID` or
		/// `SetFileTypeIDAsync`.
		/// </summary>
		public IFileTypeViewModel FileType
		{
			get => this.fileType;
		}

		public long FileTypeID
		{
			get => this.fileTypeID;
			// Non-nullable reference helper. The `fileType` child travels with the ID so both are
			// handled in one call.
			set => this.SetPropertyValueReference("FileTypeID", ref this.fileTypeID, ref this.fileTypeID_db, ref this.fileTypeID_equal, this.fileType, value);
		}

		public IDocumentKindViewModel Kind
		{
			get => this.kind;
		}

		public long KindID
		{
			get => this.kindID;
			// Same pairing as `FileTypeID`, with the `kind` child.
			set => this.SetPropertyValueReference("KindID", ref this.kindID, ref this.kindID_db, ref this.kindID_equal, this.kind, value);
		}

		public IStorageLocationViewModel StorageLocation
		{
			get => this.storageLocation;
		}

		public long StorageLocationID
		{
			get => this.storageLocationID;
			// Same pairing, with the `storageLocation` child.
			set => this.SetPropertyValueReference("StorageLocationID", ref this.storageLocationID, ref this.storageLocationID_db, ref this.storageLocationID_equal, this.storageLocation, value);
		}

		public ITenantViewModel Tenant
		{
			get => this.tenant;
		}

		/// <summary>
		/// Overrides the base `TenantID`, so base code reading or writing `TenantID` reaches this
		/// tracked triple and the `tenant` child.
		/// </summary>
		public override long TenantID
		{
			get => this.tenantID;
			set => this.SetPropertyValueReference("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
		}

	/// <summary>
	/// Returns the category list created in `InitializeData`, typed as the read-only list
	/// interface.
	/// </summary>
	public Syretec.Client.ViewModel.IEntityListViewModel<IDocument_CategoryViewModel> Categories
	{
		get => this.categories;
	}

	/// <summary>
	/// Returns the keyword list through the list interface.
	/// </summary>
	public Syretec.Client.ViewModel.IEntityListViewModel<IDocument_KeyWordViewModel> KeyWords
	{
		get => this.keyWords;
	}

	/// <summary>
	/// Returns the organization list through the list interface.
	/// </summary>
	public Syretec.Client.ViewModel.IEntityListViewModel<IDocument_OrganizationViewModel> Organizations
	{
		get => this.organizations;
	}

	/// <summary>
	/// Returns the person list through the list interface.
	/// </summary>
	public Syretec.Client.ViewModel.IEntityListViewModel<IDocument_PersonViewModel> Persons
	{
		get => this.persons;
	}

	public System.Nullable<System.DateTime> BeforeDeleteFileDateAccess
	{
		get => this.beforeDeleteFileDateAccess;
		// Plain scalar setter. Unlike the reference setters, no child view model is passed. The
		// nullable date properties below use the same generic helper.
		set => this.SetPropertyValue("BeforeDeleteFileDateAccess", ref this.beforeDeleteFileDateAccess, ref this.beforeDeleteFileDateAccess_db, ref this.beforeDeleteFileDateAccess_equal, value);
	}

	public System.Nullable<System.DateTime> BeforeDeleteFileDateCreate
	{
		get => this.beforeDeleteFileDateCreate;
		set => this.SetPropertyValue("BeforeDeleteFileDateCreate", ref this.beforeDeleteFileDateCreate, ref this.beforeDeleteFileDateCreate_db, ref this.beforeDeleteFileDateCreate_equal, value);
	}

	public System.Nullable<System.DateTime> BeforeDeleteFileDateModify
	{
		get => this.beforeDeleteFileDateModify;
		set => this.SetPropertyValue("BeforeDeleteFileDateModify", ref this.beforeDeleteFileDateModify, ref this.beforeDeleteFileDateModify_db, ref this.beforeDeleteFileDateModify_equal, value);
	}

	public System.Nullable<long> BeforeDeleteSizeBytes
	{
		get => this.beforeDeleteSizeBytes;
		set => this.SetPropertyValue("BeforeDeleteSizeBytes", ref this.beforeDeleteSizeBytes, ref this.beforeDeleteSizeBytes_db, ref this.beforeDeleteSizeBytes_equal, value);
	}

	public System.DateTime DateCreate
	{
		get => this.dateCreate;
		// Non-nullable `DateTime` columns go through the same helper as the nullable ones.
		set => this.SetPropertyValue("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, value);
	}

	public System.DateTime DateDocumentPublished
	{
		get => this.dateDocumentPublished;
		set => this.SetPropertyValue("DateDocumentPublished", ref this.dateDocumentPublished, ref this.dateDocumentPublished_db, ref this.dateDocumentPublished_equal, value);
	}

	public System.DateTime DateModify
	{
		get => this.dateModify;
		set => this.SetPropertyValue("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, value);
	}

	public string Description
	{
		get => this.description;
		// String columns use the same helper. Whatever `SetPropertyValue` does with null is
		// decided there, not here.
		set => this.SetPropertyValue("Description", ref this.description, ref this.description_db, ref this.description_equal, value);
	}

	public string FilePath
	{
		get => this.filePath;
		set => this.SetPropertyValue("FilePath", ref this.filePath, ref this.filePath_db, ref this.filePath_equal, value);
	}

	public string Name
	{
		get => this.name;
		set => this.SetPropertyValue("Name", ref this.name, ref this.name_db, ref this.name_equal, value);
	}

	public long RowVersion
	{
		get => this.rowVersion;
		// `RowVersion` can be set like any other column and is tracked the same way.
		set => this.SetPropertyValue("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, value);
	}

	/// <summary>
	/// Runs the base initialization first, then creates the five child view models and the four
	/// child lists through factories, each under its property name. Until this runs, `File`,
	/// `FileType`, `Kind`, `StorageLocation`, `Tenant` and the four lists return whatever the
	/// fields held before, which is null.
	/// </summary>
	protected override void InitializeData(Syretec.General.Trace.ApplicationEvent evt)
	{
		base.InitializeData(evt);
		// Each call pairs a view model type with its factory and writes the result into the field
		// passed by reference.
		this.InitChildEntityViewModel<Syretec.Client.EntityViewModels.StorageLocationFileViewModel, Syretec.Client.EntityViewModels.StorageLocationFileViewModelFactory>(evt, "File", ref this.file);
		this.InitChildEntityViewModel<FileTypeViewModel, FileTypeViewModelFactory>(evt, "FileType", ref this.fileType);
		this.InitChildEntityViewModel<DocumentKindViewModel, DocumentKindViewModelFactory>(evt, "Kind", ref this.kind);
		this.InitChildEntityViewModel<Syretec.Client.EntityViewModels.StorageLocationViewModel, Syretec.Client.EntityViewModels.StorageLocationViewModelFactory>(evt, "StorageLocation", ref this.storageLocation);
		this.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref this.tenant);

		// The list helper also takes the interface type that the public list property exposes.
		this.InitChildEntityListViewModel<Syretec.Client.EntityViewModels.Document_CategoryViewModel, Syretec.Client.EntityViewModels.Document_CategoryViewModelFactory, Syretec.Client.EntityViewModels.IDocument_CategoryViewModel>(evt, "Categories", ref this.categories);
		this.InitChildEntityListViewModel<Syretec.Client.EntityViewModels.Document_KeyWordViewModel, Syretec.Client.EntityViewModels.Document_KeyWordViewModelFactory, Syretec.Client.EntityViewModels.IDocument_KeyWordViewModel>(evt, "KeyWords", ref this.keyWords);
		this.InitChildEntityListViewModel<Syretec.Client.EntityViewModels.Document_OrganizationViewModel, Syretec.Client.EntityViewModels.Document_OrganizationViewModelFactory, Syretec.Client.EntityViewModels.IDocument_OrganizationViewModel>(evt, "Organizations", ref this.organizations);
		this.InitChildEntityListViewModel<Syretec.Client.EntityViewModels.Document_PersonViewModel, Syretec.Client.EntityViewModels.Document_PersonViewModelFactory, Syretec.Client.EntityViewModels.IDocument_PersonViewModel>(evt, "Persons", ref this.persons);

	}

	/// <summary>
	/// After the base reset, each column's triple goes back to its default. Each foreign key is
	/// followed right away by its child view model, which gets the same `evt` and `isNull`. The
	/// five child view models are passed here, but the four lists are not.
	/// </summary>
	protected override void ResetAllPropertiesToDefault(Syretec.General.Trace.ApplicationEvent evt, bool isNull)
	{
		base.ResetAllPropertiesToDefault(evt, isNull);
		this.SetPropertyValueDefault("FileID", ref this.fileID, ref this.fileID_db, ref this.fileID_equal);
		// `isNull` reaches each child unchanged, so every child is reset under the same mode as
		// the parent.
		this.SetPropertyReferenceDefault(evt, this.file, isNull);
		this.SetPropertyValueDefault("FileTypeID", ref this.fileTypeID, ref this.fileTypeID_db, ref this.fileTypeID_equal);
		this.SetPropertyReferenceDefault(evt, this.fileType, isNull);
		this.SetPropertyValueDefault("KindID", ref this.kindID, ref this.kindID_db, ref this.kindID_equal);
		this.SetPropertyReferenceDefault(evt, this.kind, isNull);
		this.SetPropertyValueDefault("StorageLocationID", ref this.storageLocationID, ref this.storageLocationID_db, ref this.storageLocationID_equal);
		this.SetPropertyReferenceDefault(evt, this.storageLocation, isNull);
		this.SetPropertyValueDefault("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
		this.SetPropertyReferenceDefault(evt, this.tenant, isNull);
		this.SetPropertyValueDefault("BeforeDeleteFileDateAccess", ref this.beforeDeleteFileDateAccess, ref this.beforeDeleteFileDateAccess_db, ref this.beforeDeleteFileDateAccess_equal);
		this.SetPropertyValueDefault("BeforeDeleteFileDateCreate", ref this.beforeDeleteFileDateCreate, ref this.beforeDeleteFileDateCreate_db, ref this.beforeDeleteFileDateCreate_equal);
		this.SetPropertyValueDefault("BeforeDeleteFileDateModify", ref this.beforeDeleteFileDateModify, ref this.beforeDeleteFileDateModify_db, ref this.beforeDeleteFileDateModify_equal);
		this.SetPropertyValueDefault("BeforeDeleteSizeBytes", ref this.beforeDeleteSizeBytes, ref this.beforeDeleteSizeBytes_db, ref this.beforeDeleteSizeBytes_equal);
		this.SetPropertyValueDefault("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
		this.SetPropertyValueDefault("DateDocumentPublished", ref this.dateDocumentPublished, ref this.dateDocumentPublished_db, ref this.dateDocumentPublished_equal);
		this.SetPropertyValueDefault("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
		this.SetPropertyValueDefault("Description", ref this.description, ref this.description_db, ref this.description_equal);
		this.SetPropertyValueDefault("FilePath", ref this.filePath, ref this.filePath_db, ref this.filePath_equal);
		this.SetPropertyValueDefault("Name", ref this.name, ref this.name_db, ref this.name_equal);
		this.SetPropertyValueDefault("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
	}

	/// <summary>
	/// Loads values from a database entity. The base columns come first, then `entityData` is cast
	/// to `IDocument` and each column is passed to its helper along with `forceFieldChange`.
	/// </summary>
	protected override void UpdateScalarDbProperties(System.Action<Syretec.Client.ViewModel.EntityViewModel,long> queryParameterUpdater, Syretec.Database.IEntity entityData, bool forceFieldChange)
	{
		base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);
		// The cast result is used for every read below, so `entityData` must be something
		// `CastToEntityType` can turn into an `IDocument`.
		Syretec.Database.Entities.IDocument data = this.CastToEntityType<Syretec.Database.Entities.IDocument>(entityData);

		// The reference columns also receive `queryParameterUpdater` and their child view model,
		// matching how their setters pair ID and child.
		this.SetPropertyValueReferenceNullableDb(queryParameterUpdater, "FileID", ref this.fileID, ref this.fileID_db, ref this.fileID_equal, this.file, data.FileID, forceFieldChange);
		this.SetPropertyValueReferenceDb(queryParameterUpdater, "FileTypeID", ref this.fileTypeID, ref this.fileTypeID_db, ref this.fileTypeID_equal, this.fileType, data.FileTypeID, forceFieldChange);
		this.SetPropertyValueReferenceDb(queryParameterUpdater, "KindID", ref this.kindID, ref this.kindID_db, ref this.kindID_equal, this.kind, data.KindID, forceFieldChange);
		this.SetPropertyValueReferenceDb(queryParameterUpdater, "StorageLocationID", ref this.storageLocationID, ref this.storageLocationID_db, ref this.storageLocationID_equal, this.storageLocation, data.StorageLocationID, forceFieldChange);
		this.SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, data.TenantID, forceFieldChange);
		// Scalar columns get no `queryParameterUpdater`. They pass only their triple, the loaded
		// value and `forceFieldChange`.
		this.SetPropertyValueDB("BeforeDeleteFileDateAccess", ref this.beforeDeleteFileDateAccess, ref this.beforeDeleteFileDateAccess_db, ref this.beforeDeleteFileDateAccess_equal, data.BeforeDeleteFileDateAccess, forceFieldChange);
		this.SetPropertyValueDB("BeforeDeleteFileDateCreate", ref this.beforeDeleteFileDateCreate, ref this.beforeDeleteFileDateCreate_db, ref this.beforeDeleteFileDateCreate_equal, data.BeforeDeleteFileDateCreate, forceFieldChange);
		this.SetPropertyValueDB("BeforeDeleteFileDateModify", ref this.beforeDeleteFileDateModify, ref this.beforeDeleteFileDateModify_db, ref this.beforeDeleteFileDateModify_equal, data.BeforeDeleteFileDateModify, forceFieldChange);
		this.SetPropertyValueDB("BeforeDeleteSizeBytes", ref this.beforeDeleteSizeBytes, ref this.beforeDeleteSizeBytes_db, ref this.beforeDeleteSizeBytes_equal, data.BeforeDeleteSizeBytes, forceFieldChange);
		this.SetPropertyValueDB("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, data.DateCreate, forceFieldChange);
		this.SetPropertyValueDB("DateDocumentPublished", ref this.dateDocumentPublished, ref this.dateDocumentPublished_db, ref this.dateDocumentPublished_equal, data.DateDocumentPublished, forceFieldChange);
		this.SetPropertyValueDB("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, data.DateModify, forceFieldChange);
		this.SetPropertyValueDB("Description", ref this.description, ref this.description_db, ref this.description_equal, data.Description, forceFieldChange);
		this.SetPropertyValueDB("FilePath", ref this.filePath, ref this.filePath_db, ref this.filePath_equal, data.FilePath, forceFieldChange);
		this.SetPropertyValueDB("Name", ref this.name, ref this.name_db, ref this.name_equal, data.Name, forceFieldChange);
		this.SetPropertyValueDB("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, data.RowVersion, forceFieldChange);
	}

	/// <summary>
	/// Runs the base accept first. Then, for every column, it passes the current value by value and
	/// the `_db` copy and `_equal` flag by reference. The helper can therefore update the stored
	/// copy and flag from the current value, but it cannot change the value itself.
	/// </summary>
	protected override void AcceptAllPropertyChangesInternal()
	{
		base.AcceptAllPropertyChangesInternal();
		// The ID columns are accepted here without their child view models, unlike in set, load
		// and discard.
		this.AcceptPropertyValueChange(this.fileID, ref this.fileID_db, ref this.fileID_equal);
		this.AcceptPropertyValueChange(this.fileTypeID, ref this.fileTypeID_db, ref this.fileTypeID_equal);
		this.AcceptPropertyValueChange(this.kindID, ref this.kindID_db, ref this.kindID_equal);
		this.AcceptPropertyValueChange(this.storageLocationID, ref this.storageLocationID_db, ref this.storageLocationID_equal);
		this.AcceptPropertyValueChange(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
		this.AcceptPropertyValueChange(this.beforeDeleteFileDateAccess, ref this.beforeDeleteFileDateAccess_db, ref this.beforeDeleteFileDateAccess_equal);
		this.AcceptPropertyValueChange(this.beforeDeleteFileDateCreate, ref this.beforeDeleteFileDateCreate_db, ref this.beforeDeleteFileDateCreate_equal);
		this.AcceptPropertyValueChange(this.beforeDeleteFileDateModify, ref this.beforeDeleteFileDateModify_db, ref this.beforeDeleteFileDateModify_equal);
		this.AcceptPropertyValueChange(this.beforeDeleteSizeBytes, ref this.beforeDeleteSizeBytes_db, ref this.beforeDeleteSizeBytes_equal);
		this.AcceptPropertyValueChange(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
		this.AcceptPropertyValueChange(this.dateDocumentPublished, ref this.dateDocumentPublished_db, ref this.dateDocumentPublished_equal);
		this.AcceptPropertyValueChange(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
		this.AcceptPropertyValueChange(this.description, ref this.description_db, ref this.description_equal);
		this.AcceptPropertyValueChange(this.filePath, ref this.filePath_db, ref this.filePath_equal);
		this.AcceptPropertyValueChange(this.name, ref this.name_db, ref this.name_equal);
		this.AcceptPropertyValueChange(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
	}

	/// <summary>
	/// The reverse of the accept step. The stored `_db` copy is passed by value, while the current
	/// value and flag are passed by reference, so the helper can bring the value back from the
	/// stored copy. Reference columns also get their setter delegate and child view model, so the
	/// child is handled in the same step.
	/// </summary>
	protected override void DiscardAllPropertyChangesInternal(System.Action<Syretec.Client.ViewModel.EntityViewModel,long> referencePropertyValueSetter, System.Action<Syretec.Client.ViewModel.EntityViewModel,Nullable<long>> nullableReferencePropertyValueSetter)
	{
		base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
		// Only `FileID` takes the nullable setter delegate; the other four keys take the long one.
		this.DiscardNullableReferencePropertyValueChange(nullableReferencePropertyValueSetter, "FileID", ref this.fileID, this.fileID_db, ref this.fileID_equal, this.file);
		this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "FileTypeID", ref this.fileTypeID, this.fileTypeID_db, ref this.fileTypeID_equal, this.fileType);
		this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "KindID", ref this.kindID, this.kindID_db, ref this.kindID_equal, this.kind);
		this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "StorageLocationID", ref this.storageLocationID, this.storageLocationID_db, ref this.storageLocationID_equal, this.storageLocation);
		this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, this.tenant);
		// Scalar discards need no delegate or child.
		this.DiscardPropertyValueChange("BeforeDeleteFileDateAccess", ref this.beforeDeleteFileDateAccess, this.beforeDeleteFileDateAccess_db, ref this.beforeDeleteFileDateAccess_equal);
		this.DiscardPropertyValueChange("BeforeDeleteFileDateCreate", ref this.beforeDeleteFileDateCreate, this.beforeDeleteFileDateCreate_db, ref this.beforeDeleteFileDateCreate_equal);
		this.DiscardPropertyValueChange("BeforeDeleteFileDateModify", ref this.beforeDeleteFileDateModify, this.beforeDeleteFileDateModify_db, ref this.beforeDeleteFileDateModify_equal);
		this.DiscardPropertyValueChange("BeforeDeleteSizeBytes", ref this.beforeDeleteSizeBytes, this.beforeDeleteSizeBytes_db, ref this.beforeDeleteSizeBytes_equal);
		this.DiscardPropertyValueChange("DateCreate", ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);
		this.DiscardPropertyValueChange("DateDocumentPublished", ref this.dateDocumentPublished, this.dateDocumentPublished_db, ref this.dateDocumentPublished_equal);
		this.DiscardPropertyValueChange("DateModify", ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);
		this.DiscardPropertyValueChange("Description", ref this.description, this.description_db, ref this.description_equal);
		this.DiscardPropertyValueChange("FilePath", ref this.filePath, this.filePath_db, ref this.filePath_equal);
		this.DiscardPropertyValueChange("Name", ref this.name, this.name_db, ref this.name_equal);
		this.DiscardPropertyValueChange("RowVersion", ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal);
	}

	/// <summary>
	/// Only the base unsubscribe runs. No field declared here is unsubscribed.
	/// </summary>
	protected override void UnsubscribeAllTranslationObservers(Syretec.General.Trace.ApplicationEvent evt)
	{
		base.UnsubscribeAllTranslationObservers(evt);
	}

	/// <summary>
	/// Returns the view model itself, which implements `IDocument`, so callers asking for the
	/// entity get the live tracked values.
	/// </summary>
	public override Syretec.Database.IEntity AsEntity()
	{
		return this;
	}

	#pragma warning restore CS8618 // Non-nullable field 'file' must contain a value when exiting constructor. Consider adding the 'required' modifier or declaring as nullable.

	/// <summary>
	/// Async counterpart of the `FileID` setter. It takes an `ApplicationEvent` and returns the
	/// helper's `Task` without awaiting it.
	/// </summary>
	public Task SetFileIDAsync(Syretec.General.Trace.ApplicationEvent evt, System.Nullable<long> value)
	{
		return this.SetPropertyValueReferenceNullableAsync(evt, "FileID", ref this.fileID, ref this.fileID_db, ref this.fileID_equal, this.file, value);
	}

	public Task SetFileTypeIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value)
	{
		// Async counterpart of the `FileTypeID` setter. Only reference columns have these async
		// setters.
		return this.SetPropertyValueReferenceAsync(evt, "FileTypeID", ref this.fileTypeID, ref this.fileTypeID_db, ref this.fileTypeID_equal, this.fileType, value);
	}

	public Task SetKindIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value)
	{
		// Async counterpart of the `KindID` setter, passing the `kind` child.
		return this.SetPropertyValueReferenceAsync(evt, "KindID", ref this.kindID, ref this.kindID_db, ref this.kindID_equal, this.kind, value);
	}

	public Task SetStorageLocationIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value)
	{
		// Async counterpart of the `StorageLocationID` setter, passing the `storageLocation`
		// child.
		return this.SetPropertyValueReferenceAsync(evt, "StorageLocationID", ref this.storageLocationID, ref this.storageLocationID_db, ref this.storageLocationID_equal, this.storageLocation, value);
	}

	public Task SetTenantIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value)
	{
		// Async counterpart of the `TenantID` setter, passing the `tenant` child.
		return this.SetPropertyValueReferenceAsync(evt, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
	}

	/// <summary>
	/// Explicit `IEntity.ID` implementation. Both reads and writes forward to `base.ID`, so the
	/// entity view and the view model share one ID.
	/// </summary>
	long Syretec.Database.IEntity.ID { get => base.ID; set => base.ID = value; }

}

/// <summary>
/// The attribute marks this class for container registration. The factory produces
/// `DocumentFilterViewModel` instances.
/// </summary>
[ContainerRegistrationInfoClassAttribute()]
public class DocumentFilterViewModelFactory: EntityViewModelFactoryBase<DocumentFilterViewModel>
{
	/// <summary>
	/// Found through the attribute. It registers this factory under `DocumentFilter.ENTITY_NAME`.
	/// </summary>
	[ContainerRegisterMethodAttribute()]
	public static void Register(IGenericRegistrationContainer c)
	{
		ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DocumentFilterViewModelFactory>(c, Syretec.Database.Entities.DocumentFilter.ENTITY_NAME);
	}

	/// <summary>
	/// Creates a new view model from the given paths each time it is called. No instance is cached
	/// or reused.
	/// </summary>
	public override DocumentFilterViewModel CreateEntityViewModel(Syretec.Database.Model.Path.EntityPathes pathes)
	{
		return new DocumentFilterViewModel(pathes);
	}

}
