/*
 * Holds one DocumentFilter_Kind record as an editable view model that is also the entity object.
 * It has three long IDs, each paired with a child view model, plus two DateTime stamps and a row
 * version. InitializeData builds the children. UpdateScalarDbProperties copies values in from an
 * IEntity. The setters, AcceptAllPropertyChangesInternal and DiscardAllPropertyChangesInternal all
 * work on one shared set of three fields per property. The child fields are assigned only through
 * InitializeData, so every call before it passes null children to the helpers.
 */
using Syretec.Client.ViewModel;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using System;
using System.Threading.Tasks;

namespace Syretec.Client.EntityViewModels
{
	#region BaseEntity

	/// <summary>
	/// Implements IDocumentFilter_Kind itself, which is why AsEntity can hand back this instance
	/// rather than building a separate entity.
	/// </summary>
	public class DocumentFilter_KindViewModel : EntityViewModel, IDocumentFilter_Kind, IDocumentFilter_KindViewModel
	{
		/// <summary>
		/// Fixes the entity name passed to the base as "DocumentFilter_Kind"; the protected
		/// constructor below lets a subclass supply a different name with the same pathes.
		/// </summary>
		public DocumentFilter_KindViewModel(EntityPathes pathes) : this("DocumentFilter_Kind", pathes)
		{
		}

		/// <summary>
		/// All six comparison flags start true, before any data has been loaded into the value or
		/// _db fields.
		/// </summary>
		protected DocumentFilter_KindViewModel(string entityName, EntityPathes pathes) : base(entityName, pathes)
		{
			documentFilterID_equal = true;
			kindID_equal = true;
			tenantID_equal = true;
			dateCreate_equal = true;
			dateModify_equal = true;
			rowVersion_equal = true;
		}

		#region Properties

		public IDocumentFilterViewModel DocumentFilter { get { return this.documentFilter; } }
		
		/// <summary>
		/// Concrete child view model behind DocumentFilter; null until InitializeData passes it by
		/// ref to InitChildEntityViewModel.
		/// </summary>
		private DocumentFilterViewModel documentFilter;

		/// <summary>
		/// Current value. Every property below uses this trio: value, _db copy and _equal flag,
		/// handed together to the base helpers.
		/// </summary>
		private long documentFilterID;
		
		/// <summary>
		/// Passed by ref to the setter, load, reset and accept helpers, but by value to the discard
		/// helper, so discarding can change only the current value and the flag.
		/// </summary>
		private long documentFilterID_db;

		private bool documentFilterID_equal;
		
		public long DocumentFilterID 
		{
			get { return this.documentFilterID; }
			// Unlike the date and row-version setters, this one also passes the child view model,
			// so the helper receives both the ID and its related object.
			set { SetPropertyValueReference(nameof(this.DocumentFilterID), ref this.documentFilterID, ref this.documentFilterID_db, ref this.documentFilterID_equal, this.documentFilter, value); }
		}

		public IDocumentKindViewModel Kind { get { return this.kind; } }
		
		private DocumentKindViewModel kind;

		private long kindID;
		
		private long kindID_db;

		private bool kindID_equal;
		
		public long KindID 
		{
			get { return this.kindID; }
			set { SetPropertyValueReference(nameof(this.KindID), ref this.kindID, ref this.kindID_db, ref this.kindID_equal, this.kind, value); }
		}

		public ITenantViewModel Tenant { get { return this.tenant; } }
		
		private TenantViewModel tenant;

		private long tenantID;
		
		private long tenantID_db;

		private bool tenantID_equal;
		
		/// <summary>
		/// Overrides the base TenantID but keeps its own tenantID trio, so the tenant ID follows
		/// the same reference pattern as the other two IDs.
		/// </summary>
		public override long TenantID 
		{
			get { return this.tenantID; }
			set { SetPropertyValueReference(nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value); }
		}

		private DateTime dateCreate;
		
		private DateTime dateCreate_db;

		private bool dateCreate_equal;
		
		public DateTime DateCreate 
		{
			get { return this.dateCreate; }
			// Plain scalar with no child view model, so SetPropertyValue gets no reference
			// argument; DateModify and RowVersion follow the same form.
			set { SetPropertyValue(nameof(this.DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, value); }
		}

		private DateTime dateModify;
		
		private DateTime dateModify_db;

		private bool dateModify_equal;
		
		public DateTime DateModify 
		{
			get { return this.dateModify; }
			set { SetPropertyValue(nameof(this.DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, value); }
		}

		private long rowVersion;
		
		private long rowVersion_db;

		private bool rowVersion_equal;
		
		public long RowVersion 
		{
			get { return this.rowVersion; }
			set { SetPropertyValue(nameof(this.RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, value); }
		}

		#endregion Properties

		#region Loadable

		/// <summary>
		/// Base initialisation runs first, then one child per reference property, each built
		/// through its own factory type and named by the string given.
		/// </summary>
		protected override void InitializeData(ApplicationEvent evt)
		{
			base.InitializeData(evt);

			InitChildEntityViewModel<DocumentFilterViewModel, DocumentFilterViewModelFactory>(evt, "DocumentFilter", ref this.documentFilter);
			InitChildEntityViewModel<DocumentKindViewModel, DocumentKindViewModelFactory>(evt, "Kind", ref this.kind);
			InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref this.tenant);
		}

		#endregion Loadable

		#region SimpleViewModel

		/// <summary>
		/// Each reference property resets its ID trio and then its child with the caller's isNull.
		/// The dates and row version reset only their value fields.
		/// </summary>
		protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
		{
			base.ResetAllPropertiesToDefault(evt, isNull);
			
			SetPropertyValueDefault(nameof(this.DocumentFilterID), ref this.documentFilterID, ref this.documentFilterID_db, ref this.documentFilterID_equal);
			SetPropertyReferenceDefault(evt, this.documentFilter, isNull);
			
			SetPropertyValueDefault(nameof(this.KindID), ref this.kindID, ref this.kindID_db, ref this.kindID_equal);
			SetPropertyReferenceDefault(evt, this.kind, isNull);
			
			SetPropertyValueDefault(nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
			SetPropertyReferenceDefault(evt, this.tenant, isNull);
			
			SetPropertyValueDefault(nameof(this.DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
			
			SetPropertyValueDefault(nameof(this.DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
			
			SetPropertyValueDefault(nameof(this.RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
			
		}
	
		/// <summary>
		/// Loads the six stored values from entityData after the base has handled its own. The cast
		/// requires entityData to carry the IDocumentFilter_Kind members. queryParameterUpdater is
		/// forwarded only for the three reference IDs, and forceFieldChange is forwarded for every
		/// property.
		/// </summary>
		protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
		{
			base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

			IDocumentFilter_Kind ent = CastToEntityType<IDocumentFilter_Kind>(entityData);

			SetPropertyValueReferenceDb(queryParameterUpdater, nameof(this.DocumentFilterID), ref this.documentFilterID, ref this.documentFilterID_db, ref this.documentFilterID_equal, this.documentFilter, ent.DocumentFilterID, forceFieldChange);
			SetPropertyValueReferenceDb(queryParameterUpdater, nameof(this.KindID), ref this.kindID, ref this.kindID_db, ref this.kindID_equal, this.kind, ent.KindID, forceFieldChange);
			SetPropertyValueReferenceDb(queryParameterUpdater, nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, ent.TenantID, forceFieldChange);
			SetPropertyValueDB(nameof(this.DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, ent.DateCreate, forceFieldChange);
			SetPropertyValueDB(nameof(this.DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, ent.DateModify, forceFieldChange);
			SetPropertyValueDB(nameof(this.RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, ent.RowVersion, forceFieldChange);
		}

		/// <summary>
		/// For each property the current value goes in by value, and the _db and _equal fields go
		/// by ref, the opposite direction to the discard method below.
		/// </summary>
		protected override void AcceptAllPropertyChangesInternal()
		{
			base.AcceptAllPropertyChangesInternal();

			AcceptPropertyValueChange(this.documentFilterID, ref this.documentFilterID_db, ref this.documentFilterID_equal);
			AcceptPropertyValueChange(this.kindID, ref this.kindID_db, ref this.kindID_equal);
			AcceptPropertyValueChange(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
			AcceptPropertyValueChange(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
			AcceptPropertyValueChange(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
			AcceptPropertyValueChange(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
		}

		/// <summary>
		/// Only referencePropertyValueSetter is used here, because all three IDs are non-nullable
		/// long. The nullable setter is just forwarded to the base.
		/// </summary>
		protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
		{
			base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

			DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(this.DocumentFilterID), ref this.documentFilterID, this.documentFilterID_db, ref this.documentFilterID_equal, this.documentFilter);
			DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(this.KindID), ref this.kindID, this.kindID_db, ref this.kindID_equal, this.kind);
			DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(this.TenantID), ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, this.tenant);
			DiscardPropertyValueChange(nameof(this.DateCreate), ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);
			DiscardPropertyValueChange(nameof(this.DateModify), ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);
			DiscardPropertyValueChange(nameof(this.RowVersion), ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal);
		}

		/// <summary>
		/// Declares no translation observers of its own, so only the base's are unsubscribed.
		/// </summary>
		protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
		{
			base.UnsubscribeAllTranslationObservers(evt);
		}

		#endregion SimpleViewModel

		#region Specific

		public override IEntity AsEntity()
		{
			return this;
		}

		#endregion Specific

		#region BaseEntity

		/// <summary>
		/// Same arguments as the synchronous DocumentFilterID setter, plus the ApplicationEvent,
		/// and returns the helper's Task.
		/// </summary>
		public Task SetDocumentFilterIDAsync(ApplicationEvent evt, long value)
		{
			return SetPropertyValueReferenceAsync(evt, nameof(this.DocumentFilterID), ref this.documentFilterID, ref this.documentFilterID_db, ref this.documentFilterID_equal, this.documentFilter, value);
		}

		public Task SetKindIDAsync(ApplicationEvent evt, long value)
		{
			return SetPropertyValueReferenceAsync(evt, nameof(this.KindID), ref this.kindID, ref this.kindID_db, ref this.kindID_equal, this.kind, value);
		}

		public Task SetTenantIDAsync(ApplicationEvent evt, long value)
		{
			return SetPropertyValueReferenceAsync(evt, nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
		}

		/// <summary>
		/// Explicit IEntity.ID implementation that reads and writes the inherited ID property.
		/// </summary>
		long IEntity.ID { get { return this.ID; } set { this.ID = value; } }

		#endregion BaseEntity
	}

	#endregion BaseEntity
}
