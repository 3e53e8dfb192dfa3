/*
 * Keeps an editable client-side copy of one deleted-document record, holding three fields for each
 * scalar property: its current value, a copy of the value last loaded from or accepted into the
 * database, and a flag for whether the two match. UpdateScalarDbProperties loads values from an
 * IDEL_Document, and the property setters change the current values.
 * AcceptAllPropertyChangesInternal commits those values into the copies, and
 * DiscardAllPropertyChangesInternal rolls them back. DeletedItemID and TenantID are foreign keys
 * paired with child view models, and four child lists hold categories, keywords, organizations and
 * persons. InitializeData assigns those children through ref arguments, so they stay null until it
 * has run.
 */
using Syretec.Client;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using Syretec.Client.ViewModel;
using System.Linq.Expressions;
using System;
using System.Threading.Tasks;

using VM = Syretec.Client.EntityViewModels;
using ENT = Syretec.DocMgmt.Entities;

namespace Syretec.Client.EntityViewModels
{
	/// <summary>
	/// Implements IDEL_Document itself, so the view model can be handed wherever the entity
	/// interface is expected; AsEntity relies on this.
	/// </summary>
	public class DEL_DocumentViewModel : EntityViewModel, IDEL_Document, IDEL_DocumentViewModel
	{
		/// <summary>
		/// Fixes the entity name to "DEL_Document"; a type built on this one can pass another name
		/// through the protected constructor.
		/// </summary>
		public DEL_DocumentViewModel( EntityPathes pathes ) : this( "DEL_Document", pathes )
		{
		}
		
		/// <summary>
		/// Every _equal flag starts true, marking each field as matching its database copy before
		/// any data is loaded. A field added later needs its own line here and in each of the bulk
		/// methods below.
		/// </summary>
		protected DEL_DocumentViewModel( string entityName, EntityPathes pathes ) : base( entityName, pathes )
		{
			this.deletedItemID_equal = true;
			this.tenantID_equal = true;
			this.beforeDeleteFileDateAccess_equal = true;
			this.beforeDeleteFileDateCreate_equal = true;
			this.beforeDeleteFileDateModify_equal = true;
			this.beforeDeleteSizeBytes_equal = true;
			this.dateCreate_equal = true;
			this.dateDocumentPublished_equal = true;
			this.dateModify_equal = true;
			this.fileID_equal = true;
			this.filePath_equal = true;
			this.fileTypeID_equal = true;
			this.kindID_equal = true;
			this.rowVersion_equal = true;
			this.storageLocationID_equal = true;
		}

		
		/// <summary>
		/// Base initialization runs first. Each child is then created through its factory and
		/// stored via ref into its backing field, and the nameof argument ties it to its public
		/// property.
		/// </summary>
		protected override void InitializeData( ApplicationEvent evt )
		{
			base.InitializeData( evt );
			this.InitChildEntityViewModel<DeletedItemViewModel, DeletedItemViewModelFactory>( evt, nameof( this.DeletedItem ), ref( this.deletedItem ) );
			this.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>( evt, nameof( this.Tenant ), ref( this.tenant ) );
			// The list children have no ID, copy or flag fields in this class, so they are absent
			// from the reset, load, accept and discard methods below.
			this.InitChildEntityListViewModel<DEL_Document_CategoryViewModel, DEL_Document_CategoryViewModelFactory, IDEL_Document_CategoryViewModel>( evt, nameof( this.Categories ), ref( this.categories ) );
			this.InitChildEntityListViewModel<DEL_Document_KeyWordViewModel, DEL_Document_KeyWordViewModelFactory, IDEL_Document_KeyWordViewModel>( evt, nameof( this.KeyWords ), ref( this.keyWords ) );
			this.InitChildEntityListViewModel<DEL_Document_OrganizationViewModel, DEL_Document_OrganizationViewModelFactory, IDEL_Document_OrganizationViewModel>( evt, nameof( this.Organizations ), ref( this.organizations ) );
			this.InitChildEntityListViewModel<DEL_Document_PersonViewModel, DEL_Document_PersonViewModelFactory, IDEL_Document_PersonViewModel>( evt, nameof( this.Persons ), ref( this.persons ) );
		}
		
		/// <summary>
		/// Resets every scalar field through a helper that receives the current value, the database
		/// copy and the flag by ref, so all three can be rewritten together. The two child
		/// references receive the event and isNull instead.
		/// </summary>
		protected override void ResetAllPropertiesToDefault( ApplicationEvent evt, bool isNull )
		{
			base.ResetAllPropertiesToDefault( evt, isNull );
			// Each foreign key is reset next to its child view model; DeletedItemID is a
			// non-nullable long, so default(long) gives 0.
			this.SetPropertyValueDefault<long>( nameof( this.DeletedItemID ), ref( this.deletedItemID ), ref( this.deletedItemID_db ), ref( this.deletedItemID_equal ) );
			this.SetPropertyReferenceDefault( evt, this.deletedItem, isNull );
			this.SetPropertyValueDefault<long>( nameof( this.TenantID ), ref( this.tenantID ), ref( this.tenantID_db ), ref( this.tenantID_equal ) );
			this.SetPropertyReferenceDefault( evt, this.tenant, isNull );
			// The type argument picks the default: default(DateTime?) is null, default(DateTime)
			// is DateTime.MinValue and default(long) is 0.
			this.SetPropertyValueDefault<DateTime?>( nameof( this.BeforeDeleteFileDateAccess ), ref( this.beforeDeleteFileDateAccess ), ref( this.beforeDeleteFileDateAccess_db ), ref( this.beforeDeleteFileDateAccess_equal ) );
			this.SetPropertyValueDefault<DateTime?>( nameof( this.BeforeDeleteFileDateCreate ), ref( this.beforeDeleteFileDateCreate ), ref( this.beforeDeleteFileDateCreate_db ), ref( this.beforeDeleteFileDateCreate_equal ) );
			this.SetPropertyValueDefault<DateTime?>( nameof( this.BeforeDeleteFileDateModify ), ref( this.beforeDeleteFileDateModify ), ref( this.beforeDeleteFileDateModify_db ), ref( this.beforeDeleteFileDateModify_equal ) );
			this.SetPropertyValueDefault<long?>( nameof( this.BeforeDeleteSizeBytes ), ref( this.beforeDeleteSizeBytes ), ref( this.beforeDeleteSizeBytes_db ), ref( this.beforeDeleteSizeBytes_equal ) );
			this.SetPropertyValueDefault<DateTime>( nameof( this.DateCreate ), ref( this.dateCreate ), ref( this.dateCreate_db ), ref( this.dateCreate_equal ) );
			this.SetPropertyValueDefault<DateTime>( nameof( this.DateDocumentPublished ), ref( this.dateDocumentPublished ), ref( this.dateDocumentPublished_db ), ref( this.dateDocumentPublished_equal ) );
			this.SetPropertyValueDefault<DateTime>( nameof( this.DateModify ), ref( this.dateModify ), ref( this.dateModify_db ), ref( this.dateModify_equal ) );
			this.SetPropertyValueDefault<long?>( nameof( this.FileID ), ref( this.fileID ), ref( this.fileID_db ), ref( this.fileID_equal ) );
			this.SetPropertyValueDefault<string>( nameof( this.FilePath ), ref( this.filePath ), ref( this.filePath_db ), ref( this.filePath_equal ) );
			this.SetPropertyValueDefault<long>( nameof( this.FileTypeID ), ref( this.fileTypeID ), ref( this.fileTypeID_db ), ref( this.fileTypeID_equal ) );
			this.SetPropertyValueDefault<long>( nameof( this.KindID ), ref( this.kindID ), ref( this.kindID_db ), ref( this.kindID_equal ) );
			this.SetPropertyValueDefault<long>( nameof( this.RowVersion ), ref( this.rowVersion ), ref( this.rowVersion_db ), ref( this.rowVersion_equal ) );
			this.SetPropertyValueDefault<long>( nameof( this.StorageLocationID ), ref( this.storageLocationID ), ref( this.storageLocationID_db ), ref( this.storageLocationID_equal ) );
		}
		
		/// <summary>
		/// Copies one loaded record into this view model. The entity is cast once, then each
		/// field's helper gets the record's value along with the current value, database copy and
		/// flag by ref; forceFieldChange is passed through unchanged to every field.
		/// </summary>
		protected override void UpdateScalarDbProperties( Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange )
		{
			base.UpdateScalarDbProperties( queryParameterUpdater, entityData, forceFieldChange );
			// All field values below come from this one cast instance.
			IDEL_Document entity = CastToEntityType<IDEL_Document>( entityData );
			// Only the two foreign keys take queryParameterUpdater and their child view model,
			// which gives the helper access to the matching child when an ID arrives. The plain
			// scalars below do without both.
			this.SetPropertyValueReferenceDb( queryParameterUpdater, nameof( this.DeletedItemID ), ref( this.deletedItemID ), ref( this.deletedItemID_db ), ref( this.deletedItemID_equal ), this.deletedItem, entity.DeletedItemID, forceFieldChange );
			this.SetPropertyValueReferenceDb( queryParameterUpdater, nameof( this.TenantID ), ref( this.tenantID ), ref( this.tenantID_db ), ref( this.tenantID_equal ), this.tenant, entity.TenantID, forceFieldChange );
			this.SetPropertyValueDB<DateTime?>( nameof( this.BeforeDeleteFileDateAccess ), ref( this.beforeDeleteFileDateAccess ), ref( this.beforeDeleteFileDateAccess_db ), ref( this.beforeDeleteFileDateAccess_equal ), entity.BeforeDeleteFileDateAccess, forceFieldChange );
			this.SetPropertyValueDB<DateTime?>( nameof( this.BeforeDeleteFileDateCreate ), ref( this.beforeDeleteFileDateCreate ), ref( this.beforeDeleteFileDateCreate_db ), ref( this.beforeDeleteFileDateCreate_equal ), entity.BeforeDeleteFileDateCreate, forceFieldChange );
			this.SetPropertyValueDB<DateTime?>( nameof( this.BeforeDeleteFileDateModify ), ref( this.beforeDeleteFileDateModify ), ref( this.beforeDeleteFileDateModify_db ), ref( this.beforeDeleteFileDateModify_equal ), entity.BeforeDeleteFileDateModify, forceFieldChange );
			this.SetPropertyValueDB<long?>( nameof( this.BeforeDeleteSizeBytes ), ref( this.beforeDeleteSizeBytes ), ref( this.beforeDeleteSizeBytes_db ), ref( this.beforeDeleteSizeBytes_equal ), entity.BeforeDeleteSizeBytes, forceFieldChange );
			this.SetPropertyValueDB<DateTime>( nameof( this.DateCreate ), ref( this.dateCreate ), ref( this.dateCreate_db ), ref( this.dateCreate_equal ), entity.DateCreate, forceFieldChange );
			this.SetPropertyValueDB<DateTime>( nameof( this.DateDocumentPublished ), ref( this.dateDocumentPublished ), ref( this.dateDocumentPublished_db ), ref( this.dateDocumentPublished_equal ), entity.DateDocumentPublished, forceFieldChange );
			this.SetPropertyValueDB<DateTime>( nameof( this.DateModify ), ref( this.dateModify ), ref( this.dateModify_db ), ref( this.dateModify_equal ), entity.DateModify, forceFieldChange );
			this.SetPropertyValueDB<long?>( nameof( this.FileID ), ref( this.fileID ), ref( this.fileID_db ), ref( this.fileID_equal ), entity.FileID, forceFieldChange );
			this.SetPropertyValueDB<string>( nameof( this.FilePath ), ref( this.filePath ), ref( this.filePath_db ), ref( this.filePath_equal ), entity.FilePath, forceFieldChange );
			this.SetPropertyValueDB<long>( nameof( this.FileTypeID ), ref( this.fileTypeID ), ref( this.fileTypeID_db ), ref( this.fileTypeID_equal ), entity.FileTypeID, forceFieldChange );
			this.SetPropertyValueDB<long>( nameof( this.KindID ), ref( this.kindID ), ref( this.kindID_db ), ref( this.kindID_equal ), entity.KindID, forceFieldChange );
			this.SetPropertyValueDB<long>( nameof( this.RowVersion ), ref( this.rowVersion ), ref( this.rowVersion_db ), ref( this.rowVersion_equal ), entity.RowVersion, forceFieldChange );
			this.SetPropertyValueDB<long>( nameof( this.StorageLocationID ), ref( this.storageLocationID ), ref( this.storageLocationID_db ), ref( this.storageLocationID_equal ), entity.StorageLocationID, forceFieldChange );
		}
		
		/// <summary>
		/// Commits edits. Each helper gets the current value by value but the database copy and
		/// flag by ref, so it can only rewrite the copy and the flag, never the current value. For
		/// example, after FilePath is edited from "a" to "b", this is the step that can move "b"
		/// into filePath_db.
		/// </summary>
		protected override void AcceptAllPropertyChangesInternal()
		{
			base.AcceptAllPropertyChangesInternal();
			// Foreign keys are committed with the same plain helper as the scalars; unlike load
			// and discard, accepting passes no child view model.
			this.AcceptPropertyValueChange<long>( this.deletedItemID, ref( this.deletedItemID_db ), ref( this.deletedItemID_equal ) );
			this.AcceptPropertyValueChange<long>( this.tenantID, ref( this.tenantID_db ), ref( this.tenantID_equal ) );
			
			this.AcceptPropertyValueChange<DateTime?>( this.beforeDeleteFileDateAccess, ref( this.beforeDeleteFileDateAccess_db ), ref( this.beforeDeleteFileDateAccess_equal ) );
			this.AcceptPropertyValueChange<DateTime?>( this.beforeDeleteFileDateCreate, ref( this.beforeDeleteFileDateCreate_db ), ref( this.beforeDeleteFileDateCreate_equal ) );
			this.AcceptPropertyValueChange<DateTime?>( this.beforeDeleteFileDateModify, ref( this.beforeDeleteFileDateModify_db ), ref( this.beforeDeleteFileDateModify_equal ) );
			this.AcceptPropertyValueChange<long?>( this.beforeDeleteSizeBytes, ref( this.beforeDeleteSizeBytes_db ), ref( this.beforeDeleteSizeBytes_equal ) );
			this.AcceptPropertyValueChange<DateTime>( this.dateCreate, ref( this.dateCreate_db ), ref( this.dateCreate_equal ) );
			this.AcceptPropertyValueChange<DateTime>( this.dateDocumentPublished, ref( this.dateDocumentPublished_db ), ref( this.dateDocumentPublished_equal ) );
			this.AcceptPropertyValueChange<DateTime>( this.dateModify, ref( this.dateModify_db ), ref( this.dateModify_equal ) );
			this.AcceptPropertyValueChange<long?>( this.fileID, ref( this.fileID_db ), ref( this.fileID_equal ) );
			this.AcceptPropertyValueChange<string>( this.filePath, ref( this.filePath_db ), ref( this.filePath_equal ) );
			this.AcceptPropertyValueChange<long>( this.fileTypeID, ref( this.fileTypeID_db ), ref( this.fileTypeID_equal ) );
			this.AcceptPropertyValueChange<long>( this.kindID, ref( this.kindID_db ), ref( this.kindID_equal ) );
			this.AcceptPropertyValueChange<long>( this.rowVersion, ref( this.rowVersion_db ), ref( this.rowVersion_equal ) );
			this.AcceptPropertyValueChange<long>( this.storageLocationID, ref( this.storageLocationID_db ), ref( this.storageLocationID_equal ) );
		}
		
		/// <summary>
		/// Rolls edits back, the mirror of accept. The database copy goes in by value and the
		/// current value by ref, so only the current value and the flag can change. With FilePath
		/// edited from "a" to "b" and not yet accepted, this is the step that can restore "a".
		/// </summary>
		protected override void DiscardAllPropertyChangesInternal( Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter )
		{
			base.DiscardAllPropertyChangesInternal( referencePropertyValueSetter, nullableReferencePropertyValueSetter );
			// The foreign keys use the reference variant, which also gets
			// referencePropertyValueSetter and the child view model.
			// nullableReferencePropertyValueSetter is only forwarded to the base, since both keys
			// in this class are non-nullable long.
			this.DiscardReferencePropertyValueChange( referencePropertyValueSetter, nameof( this.DeletedItemID ), ref( this.deletedItemID ), this.deletedItemID_db, ref( this.deletedItemID_equal ), this.deletedItem );
			this.DiscardReferencePropertyValueChange( referencePropertyValueSetter, nameof( this.TenantID ), ref( this.tenantID ), this.tenantID_db, ref( this.tenantID_equal ), this.tenant );
			this.DiscardPropertyValueChange<DateTime?>( nameof( this.BeforeDeleteFileDateAccess ), ref( this.beforeDeleteFileDateAccess ), this.beforeDeleteFileDateAccess_db, ref( this.beforeDeleteFileDateAccess_equal ) );
			this.DiscardPropertyValueChange<DateTime?>( nameof( this.BeforeDeleteFileDateCreate ), ref( this.beforeDeleteFileDateCreate ), this.beforeDeleteFileDateCreate_db, ref( this.beforeDeleteFileDateCreate_equal ) );
			this.DiscardPropertyValueChange<DateTime?>( nameof( this.BeforeDeleteFileDateModify ), ref( this.beforeDeleteFileDateModify ), this.beforeDeleteFileDateModify_db, ref( this.beforeDeleteFileDateModify_equal ) );
			this.DiscardPropertyValueChange<long?>( nameof( this.BeforeDeleteSizeBytes ), ref( this.beforeDeleteSizeBytes ), this.beforeDeleteSizeBytes_db, ref( this.beforeDeleteSizeBytes_equal ) );
			this.DiscardPropertyValueChange<DateTime>( nameof( this.DateCreate ), ref( this.dateCreate ), this.dateCreate_db, ref( this.dateCreate_equal ) );
			this.DiscardPropertyValueChange<DateTime>( nameof( this.DateDocumentPublished ), ref( this.dateDocumentPublished ), this.dateDocumentPublished_db, ref( this.dateDocumentPublished_equal ) );
			this.DiscardPropertyValueChange<DateTime>( nameof( this.DateModify ), ref( this.dateModify ), this.dateModify_db, ref( this.dateModify_equal ) );
			this.DiscardPropertyValueChange<long?>( nameof( this.FileID ), ref( this.fileID ), this.fileID_db, ref( this.fileID_equal ) );
			this.DiscardPropertyValueChange<string>( nameof( this.FilePath ), ref( this.filePath ), this.filePath_db, ref( this.filePath_equal ) );
			this.DiscardPropertyValueChange<long>( nameof( this.FileTypeID ), ref( this.fileTypeID ), this.fileTypeID_db, ref( this.fileTypeID_equal ) );
			this.DiscardPropertyValueChange<long>( nameof( this.KindID ), ref( this.kindID ), this.kindID_db, ref( this.kindID_equal ) );
			this.DiscardPropertyValueChange<long>( nameof( this.RowVersion ), ref( this.rowVersion ), this.rowVersion_db, ref( this.rowVersion_equal ) );
			this.DiscardPropertyValueChange<long>( nameof( this.StorageLocationID ), ref( this.storageLocationID ), this.storageLocationID_db, ref( this.storageLocationID_equal ) );
		}
		
		
		protected override void UnsubscribeAllTranslationObservers( ApplicationEvent evt )
		{
			base.UnsubscribeAllTranslationObservers( evt );
		}

		/// <summary>
		/// The view model is its own IDEL_Document, so this returns the same object rather than a
		/// copy; later edits show through the returned entity.
		/// </summary>
		public override IEntity AsEntity()
		{
			return this;
		}

		/// <summary>
		/// Each foreign key keeps its child view model beside its value, its database copy and its
		/// _equal flag.
		/// </summary>
		DeletedItemViewModel deletedItem;
		long deletedItemID;
		long deletedItemID_db;
		bool deletedItemID_equal;
		/// <summary>
		/// No setter: the field is assigned only in InitializeData, and the key is changed through
		/// DeletedItemID or SetDeletedItemIDAsync.
		/// </summary>
		public IDeletedItemViewModel DeletedItem { get { return this.deletedItem; } }
		/// <summary>
		/// The setter hands the child view model to the reference helper along with the three
		/// fields, unlike the plain scalar setters below, which pass only the three fields.
		/// </summary>
		public long DeletedItemID { get { return this.deletedItemID; } set { this.SetPropertyValueReference( "DeletedItemID", ref( this.deletedItemID ), ref( this.deletedItemID_db ), ref( this.deletedItemID_equal ), this.deletedItem, value ); } }

		TenantViewModel tenant;
		long tenantID;
		long tenantID_db;
		bool tenantID_equal;
		public ITenantViewModel Tenant { get { return this.tenant; } }
		/// <summary>
		/// Overrides a base TenantID, so base-class code that reads or writes TenantID reaches
		/// these fields.
		/// </summary>
		public override long TenantID { get { return this.tenantID; } set { this.SetPropertyValueReference( "TenantID", ref( this.tenantID ), ref( this.tenantID_db ), ref( this.tenantID_equal ), this.tenant, value ); } }

		EntityListViewModel<DEL_Document_CategoryViewModel, DEL_Document_CategoryViewModelFactory, IDEL_Document_CategoryViewModel, long> categories;
		/// <summary>
		/// Exposed only through the read-only list interface; the concrete list type with its
		/// factory stays private.
		/// </summary>
		public IEntityListViewModel<IDEL_Document_CategoryViewModel> Categories { get { return this.categories; } }

		EntityListViewModel<DEL_Document_KeyWordViewModel, DEL_Document_KeyWordViewModelFactory, IDEL_Document_KeyWordViewModel, long> keyWords;
		public IEntityListViewModel<IDEL_Document_KeyWordViewModel> KeyWords { get { return this.keyWords; } }

		EntityListViewModel<DEL_Document_OrganizationViewModel, DEL_Document_OrganizationViewModelFactory, IDEL_Document_OrganizationViewModel, long> organizations;
		public IEntityListViewModel<IDEL_Document_OrganizationViewModel> Organizations { get { return this.organizations; } }

		EntityListViewModel<DEL_Document_PersonViewModel, DEL_Document_PersonViewModelFactory, IDEL_Document_PersonViewModel, long> persons;
		public IEntityListViewModel<IDEL_Document_PersonViewModel> Persons { get { return this.persons; } }

		DateTime? beforeDeleteFileDateAccess;
		DateTime? beforeDeleteFileDateAccess_db;
		bool beforeDeleteFileDateAccess_equal;
		/// <summary>
		/// Each scalar setter passes its property name as a string literal, while the other methods
		/// use nameof for the same field. A rename must update the literal by hand.
		/// </summary>
		public DateTime? BeforeDeleteFileDateAccess { get { return this.beforeDeleteFileDateAccess; } set { this.SetPropertyValue<DateTime?>( "BeforeDeleteFileDateAccess", ref( this.beforeDeleteFileDateAccess ), ref( this.beforeDeleteFileDateAccess_db ), ref( this.beforeDeleteFileDateAccess_equal ), value ); } }

		DateTime? beforeDeleteFileDateCreate;
		DateTime? beforeDeleteFileDateCreate_db;
		bool beforeDeleteFileDateCreate_equal;
		public DateTime? BeforeDeleteFileDateCreate { get { return this.beforeDeleteFileDateCreate; } set { this.SetPropertyValue<DateTime?>( "BeforeDeleteFileDateCreate", ref( this.beforeDeleteFileDateCreate ), ref( this.beforeDeleteFileDateCreate_db ), ref( this.beforeDeleteFileDateCreate_equal ), value ); } }

		DateTime? beforeDeleteFileDateModify;
		DateTime? beforeDeleteFileDateModify_db;
		bool beforeDeleteFileDateModify_equal;
		public DateTime? BeforeDeleteFileDateModify { get { return this.beforeDeleteFileDateModify; } set { this.SetPropertyValue<DateTime?>( "BeforeDeleteFileDateModify", ref( this.beforeDeleteFileDateModify ), ref( this.beforeDeleteFileDateModify_db ), ref( this.beforeDeleteFileDateModify_equal ), value ); } }

		long? beforeDeleteSizeBytes;
		long? beforeDeleteSizeBytes_db;
		bool beforeDeleteSizeBytes_equal;
		public long? BeforeDeleteSizeBytes { get { return this.beforeDeleteSizeBytes; } set { this.SetPropertyValue<long?>( "BeforeDeleteSizeBytes", ref( this.beforeDeleteSizeBytes ), ref( this.beforeDeleteSizeBytes_db ), ref( this.beforeDeleteSizeBytes_equal ), value ); } }

		DateTime dateCreate;
		DateTime dateCreate_db;
		bool dateCreate_equal;
		public DateTime DateCreate { get { return this.dateCreate; } set { this.SetPropertyValue<DateTime>( "DateCreate", ref( this.dateCreate ), ref( this.dateCreate_db ), ref( this.dateCreate_equal ), value ); } }

		DateTime dateDocumentPublished;
		DateTime dateDocumentPublished_db;
		bool dateDocumentPublished_equal;
		public DateTime DateDocumentPublished { get { return this.dateDocumentPublished; } set { this.SetPropertyValue<DateTime>( "DateDocumentPublished", ref( this.dateDocumentPublished ), ref( this.dateDocumentPublished_db ), ref( this.dateDocumentPublished_equal ), value ); } }

		DateTime dateModify;
		DateTime dateModify_db;
		bool dateModify_equal;
		public DateTime DateModify { get { return this.dateModify; } set { this.SetPropertyValue<DateTime>( "DateModify", ref( this.dateModify ), ref( this.dateModify_db ), ref( this.dateModify_equal ), value ); } }

		long? fileID;
		long? fileID_db;
		bool fileID_equal;
		public long? FileID { get { return this.fileID; } set { this.SetPropertyValue<long?>( "FileID", ref( this.fileID ), ref( this.fileID_db ), ref( this.fileID_equal ), value ); } }

		/// <summary>
		/// FilePath is the only reference-type scalar; like the nullable fields, its default after
		/// reset is null.
		/// </summary>
		string filePath;
		string filePath_db;
		bool filePath_equal;
		public string FilePath { get { return this.filePath; } set { this.SetPropertyValue<string>( "FilePath", ref( this.filePath ), ref( this.filePath_db ), ref( this.filePath_equal ), value ); } }

		long fileTypeID;
		long fileTypeID_db;
		bool fileTypeID_equal;
		public long FileTypeID { get { return this.fileTypeID; } set { this.SetPropertyValue<long>( "FileTypeID", ref( this.fileTypeID ), ref( this.fileTypeID_db ), ref( this.fileTypeID_equal ), value ); } }

		long kindID;
		long kindID_db;
		bool kindID_equal;
		public long KindID { get { return this.kindID; } set { this.SetPropertyValue<long>( "KindID", ref( this.kindID ), ref( this.kindID_db ), ref( this.kindID_equal ), value ); } }

		/// <summary>
		/// RowVersion is handled like the other long fields: it is loaded, accepted and discarded
		/// with them and resets to 0.
		/// </summary>
		long rowVersion;
		long rowVersion_db;
		bool rowVersion_equal;
		public long RowVersion { get { return this.rowVersion; } set { this.SetPropertyValue<long>( "RowVersion", ref( this.rowVersion ), ref( this.rowVersion_db ), ref( this.rowVersion_equal ), value ); } }

		long storageLocationID;
		long storageLocationID_db;
		bool storageLocationID_equal;
		public long StorageLocationID { get { return this.storageLocationID; } set { this.SetPropertyValue<long>( "StorageLocationID", ref( this.storageLocationID ), ref( this.storageLocationID_db ), ref( this.storageLocationID_equal ), value ); } }

		/// <summary>
		/// Async counterpart of the DeletedItemID setter, taking an ApplicationEvent. It returns
		/// the helper's Task without awaiting it, so the caller must await to see completion or
		/// exceptions.
		/// </summary>
		public Task SetDeletedItemIDAsync( ApplicationEvent evt, long value )
		{
			return this.SetPropertyValueReferenceAsync( evt, "DeletedItemID", ref( this.deletedItemID ), ref( this.deletedItemID_db ), ref( this.deletedItemID_equal ), this.deletedItem, value );
		}
		/// <summary>
		/// Same pattern for TenantID; the plain scalar fields have no async setters.
		/// </summary>
		public Task SetTenantIDAsync( ApplicationEvent evt, long value )
		{
			return this.SetPropertyValueReferenceAsync( evt, "TenantID", ref( this.tenantID ), ref( this.tenantID_db ), ref( this.tenantID_equal ), this.tenant, value );
		}

		/// <summary>
		/// This explicit implementation of IEntity.ID forwards reads and writes to the
		/// public ID property.
		/// </summary>
		long IEntity.ID {
			get { return this.ID; }
			set {
				this.ID = value;
			}
		}
	}
}
