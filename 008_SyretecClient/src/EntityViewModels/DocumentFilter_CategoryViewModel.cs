/*
 * Change-tracked view model for a link row between a document filter and a category. It carries
 * three keys (category, document filter, tenant) plus creation and modification dates and a row
 * version. Each column uses the same current / "_db" / "_equal" trio as DocumentFilterViewModel,
 * and each key is paired with a child view model that InitializeData creates. The lifecycle
 * overrides call their base first, then handle the keys through the reference helpers and the
 * remaining columns through the plain ones. DocumentFilterViewModel holds a list of these rows,
 * while each row points back to a DocumentFilterViewModel.
 */
using System;
using System.Threading.Tasks;
using System.Dynamic;
using Syretec.General.Trace;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Client.ViewModel;
using Syretec.Client.Xml;
using Syretec.Composition;
using Syretec.General.Info;
using Syretec.Client.ViewModel.Shop;


namespace Syretec.Client.EntityViewModels
{
	public class DocumentFilter_CategoryViewModel: EntityViewModel, IDocumentFilter_CategoryViewModel
	{
    // INFO: These constructors are required to allow proper inheritance in derived classes
    public DocumentFilter_CategoryViewModel(EntityPathes pathes) : this("DocumentFilter_Category", pathes) { }
		/// <summary>
		/// All six flags start true because the current and "_db" fields both begin at their type
		/// default. Unlike DocumentFilterViewModel, no calculated property is registered here.
		/// </summary>
		protected DocumentFilter_CategoryViewModel(string entityName, EntityPathes pathes) : base(entityName, pathes) 
		{
			categoryID_equal = true;
			documentFilterID_equal = true;
			tenantID_equal = true;
			dateCreate_equal = true;
			dateModify_equal = true;
			rowVersion_equal = true;
		}

		#region members
		/// <summary>
		/// Each of the three key columns is a child view model plus a key trio. The child is
		/// assigned only in InitializeData and is passed to every reference helper for its key.
		/// </summary>
		CategoryViewModel category;
		long categoryID, categoryID_db;
		bool categoryID_equal;
		/// <summary>
		/// Back-reference to the owning filter, held as the concrete type and exposed through
		/// DocumentFilter as IDocumentFilterViewModel.
		/// </summary>
		DocumentFilterViewModel documentFilter;
		long documentFilterID, documentFilterID_db;
		bool documentFilterID_equal;
		TenantViewModel tenant;
		long tenantID, tenantID_db;
		bool tenantID_equal;
		DateTime dateCreate, dateCreate_db;
		bool dateCreate_equal;
		DateTime dateModify, dateModify_db;
		bool dateModify_equal;
		long rowVersion, rowVersion_db;
		bool rowVersion_equal;		
		#endregion members
		
		#region properties
		public ICategoryViewModel Category
		{
			get	{ return category; }
		}
		
		public long CategoryID
		{
			get	
			{
				return categoryID;
			}
			set
			{
				// Setting the key goes through the reference helper with the category child, the
				// same way as DocumentFilterID and TenantID below.
				SetPropertyValueReference(nameof(CategoryID), ref categoryID, ref categoryID_db, ref categoryID_equal, category, value);
			}
		}
		
		public IDocumentFilterViewModel DocumentFilter
		{
			get	{ return documentFilter; }
		}
		
		public long DocumentFilterID
		{
			get	
			{
				return documentFilterID;
			}
			set
			{
				SetPropertyValueReference(nameof(DocumentFilterID), ref documentFilterID, ref documentFilterID_db, ref documentFilterID_equal, documentFilter, value);
			}
		}
		
		public ITenantViewModel Tenant
		{
			get	{ return tenant; }
		}
		
		public override long TenantID
		{
			get	
			{
				return tenantID;
			}
			set
			{
				SetPropertyValueReference(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
			}
		}
		
		public DateTime DateCreate
		{
			get	
			{
				return dateCreate;
			}
			set
			{
				SetPropertyValue(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, value);
			}
		}
		
		public DateTime DateModify
		{
			get	
			{
				return dateModify;
			}
			set
			{
				SetPropertyValue(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, value);
			}
		}
		
		public long RowVersion
		{
			get	
			{
				return rowVersion;
			}
			set
			{
				SetPropertyValue(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value);
			}
		}

		/// <summary>
		/// Forwards both ways to base.ID, as in DocumentFilterViewModel.
		/// </summary>
		long IEntity.ID
		{
			get { return base.ID; }
			set { base.ID = value; }
		}
		#endregion properties

		#region methods
		/// <summary>
		/// Creates the three child view models through their factories, each under the name of the
		/// property that exposes it. There are no child lists in this class.
		/// </summary>
		protected override void InitializeData(ApplicationEvent evt)
		{
			base.InitializeData(evt);
			InitChildEntityViewModel<CategoryViewModel, CategoryViewModelFactory>(evt, nameof(Category), ref category);
			InitChildEntityViewModel<DocumentFilterViewModel, DocumentFilterViewModelFactory>(evt, nameof(DocumentFilter), ref documentFilter);
			InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, nameof(Tenant), ref tenant);
		}

		/// <summary>
		/// Each key is reset together with its child view model, with isNull forwarded, so key and
		/// child stay paired. Dates and row version are reset as plain values.
		/// </summary>
		protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
		{
			base.ResetAllPropertiesToDefault(evt, isNull);
			SetPropertyValueDefault(nameof(CategoryID), ref categoryID, ref categoryID_db, ref categoryID_equal);
			SetPropertyReferenceDefault(evt, category, isNull);
			SetPropertyValueDefault(nameof(DocumentFilterID), ref documentFilterID, ref documentFilterID_db, ref documentFilterID_equal);
			SetPropertyReferenceDefault(evt, documentFilter, isNull);
			SetPropertyValueDefault(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal);
			SetPropertyReferenceDefault(evt, tenant, isNull);
			SetPropertyValueDefault(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
			SetPropertyValueDefault(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal);
			SetPropertyValueDefault(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
		}

		/// <summary>
		/// Casts the record to IDocumentFilter_Category. The three keys then go through
		/// SetPropertyValueReferenceDb with queryParameterUpdater and their child, and the dates
		/// and row version go through SetPropertyValueDB. forceFieldChange reaches every call
		/// unchanged.
		/// </summary>
		protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
		{
			base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);
			IDocumentFilter_Category entityData_DocumentFilter_Category = CastToEntityType<IDocumentFilter_Category>(entityData);
			SetPropertyValueReferenceDb(queryParameterUpdater, nameof(CategoryID), ref categoryID, ref categoryID_db, ref categoryID_equal, category, entityData_DocumentFilter_Category.CategoryID, forceFieldChange);
			SetPropertyValueReferenceDb(queryParameterUpdater, nameof(DocumentFilterID), ref documentFilterID, ref documentFilterID_db, ref documentFilterID_equal, documentFilter, entityData_DocumentFilter_Category.DocumentFilterID, forceFieldChange);
			SetPropertyValueReferenceDb(queryParameterUpdater, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, entityData_DocumentFilter_Category.TenantID, forceFieldChange);
			SetPropertyValueDB(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, entityData_DocumentFilter_Category.DateCreate, forceFieldChange);
			SetPropertyValueDB(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, entityData_DocumentFilter_Category.DateModify, forceFieldChange);
			SetPropertyValueDB(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, entityData_DocumentFilter_Category.RowVersion, forceFieldChange);
		}

		protected override void AcceptAllPropertyChangesInternal()
		{
			base.AcceptAllPropertyChangesInternal();
			// Keys are accepted like plain values here, without their child view models.
			AcceptPropertyValueChange(categoryID, ref categoryID_db, ref categoryID_equal);
			AcceptPropertyValueChange(documentFilterID, ref documentFilterID_db, ref documentFilterID_equal);
			AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
			AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
			AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
			AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
		}

		/// <summary>
		/// The three keys roll back through referencePropertyValueSetter with their child, and the
		/// other columns through the plain helper. The nullable setter is only forwarded to the
		/// base.
		/// </summary>
		protected override void DiscardAllPropertyChangesInternal(
			Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
		{
			base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
			DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(CategoryID), ref categoryID, categoryID_db, ref categoryID_equal, category);
			DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(DocumentFilterID), ref documentFilterID, documentFilterID_db, ref documentFilterID_equal, documentFilter);
			DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(TenantID), ref tenantID, tenantID_db, ref tenantID_equal, tenant);
			DiscardPropertyValueChange(nameof(DateCreate), ref dateCreate, dateCreate_db, ref dateCreate_equal);
			DiscardPropertyValueChange(nameof(DateModify), ref dateModify, dateModify_db, ref dateModify_equal);
			DiscardPropertyValueChange(nameof(RowVersion), ref rowVersion, rowVersion_db, ref rowVersion_equal);
		}

		protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
		{
			base.UnsubscribeAllTranslationObservers(evt);
		}

		public override IEntity AsEntity() { return this; }

		/// <summary>
		/// There is one awaitable setter per key, each taking an ApplicationEvent and returning the
		/// base helper's task directly; they mirror the synchronous ID setters.
		/// </summary>
		public Task SetCategoryIDAsync(ApplicationEvent evt, long value)
		{
			return SetPropertyValueReferenceAsync(evt, nameof(CategoryID), ref categoryID, ref categoryID_db, ref categoryID_equal, category, value);
		}

		public Task SetDocumentFilterIDAsync(ApplicationEvent evt, long value)
		{
			return SetPropertyValueReferenceAsync(evt, nameof(DocumentFilterID), ref documentFilterID, ref documentFilterID_db, ref documentFilterID_equal, documentFilter, value);
		}

		public Task SetTenantIDAsync(ApplicationEvent evt, long value)
		{
			return SetPropertyValueReferenceAsync(evt, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
		}
		#endregion methods
	}
}
