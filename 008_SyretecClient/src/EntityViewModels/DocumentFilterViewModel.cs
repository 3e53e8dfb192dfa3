/*
 * Keeps an editable, change-tracked view of one document-filter record. Each scalar column is held
 * as three fields: a current value, a "_db" copy and an "_equal" flag, and every setter and
 * lifecycle override hands that trio by reference to the EntityViewModel base helpers.
 * InitializeData creates the tenant child view model and six child lists, and
 * UpdateScalarDbProperties pulls column values from an IDocumentFilter record.
 * AcceptAllPropertyChangesInternal and DiscardAllPropertyChangesInternal settle or roll back edits
 * against the "_db" copies, and ResetAllPropertiesToDefault returns the columns to defaults. Each
 * override calls its base version first, then walks the same column list in the same order.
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
	/// <summary>
	/// The class implements IEntity itself, through the explicit ID property, so AsEntity can hand
	/// out the view model as its own entity.
	/// </summary>
	public class DocumentFilterViewModel: EntityViewModel, IDocumentFilterViewModel
	{
    // INFO: These constructors are required to allow proper inheritance in derived classes
    public DocumentFilterViewModel(EntityPathes pathes) : this("DocumentFilter", pathes) { }
		/// <summary>
		/// Every "_equal" flag starts true because a new instance holds the type default in both
		/// the current and the "_db" field, so the two match. DescriptionPlain is registered here
		/// by name with the static descriptionPlainCalcInfo. That static field is initialized
		/// before any instance constructor runs, so it is already set at this point.
		/// </summary>
		protected DocumentFilterViewModel(string entityName, EntityPathes pathes) : base(entityName, pathes) 
		{
			tenantID_equal = true;
			dateCreate_equal = true;
			dateDocumentFrom_equal = true;
			dateDocumentTo_equal = true;
			dateModify_equal = true;
			description_equal = true;
			filePath_equal = true;
			name_equal = true;
			rowVersion_equal = true;
			descriptionPlain = AddCalculatedProperty<IDocumentFilterViewModel, string>(nameof(DescriptionPlain), descriptionPlainCalcInfo);
		}

		#region members
		/// <summary>
		/// Child view model for the tenant. Only InitializeData assigns it, and the TenantID
		/// setters pass it to the reference helpers together with the key.
		/// </summary>
		TenantViewModel tenant;
		/// <summary>
		/// Current tenant key and its "_db" counterpart, with tenantID_equal next to them. The
		/// three are always handed to the helpers as a group.
		/// </summary>
		long tenantID, tenantID_db;
		bool tenantID_equal;
		/// <summary>
		/// There is one child list for each link type (category, file type, keyword, kind,
		/// organization, person), each keyed by long. Each list is built from its factory type in
		/// InitializeData, and none of the reset, update, accept or discard methods here touch
		/// them.
		/// </summary>
		EntityListViewModel<DocumentFilter_CategoryViewModel, DocumentFilter_CategoryViewModelFactory, IDocumentFilter_CategoryViewModel, long> categories;
		EntityListViewModel<DocumentFilter_FileTypeViewModel, DocumentFilter_FileTypeViewModelFactory, IDocumentFilter_FileTypeViewModel, long> fileTypes;
		EntityListViewModel<DocumentFilter_KeyWordViewModel, DocumentFilter_KeyWordViewModelFactory, IDocumentFilter_KeyWordViewModel, long> keyWords;
		EntityListViewModel<DocumentFilter_KindViewModel, DocumentFilter_KindViewModelFactory, IDocumentFilter_KindViewModel, long> kinds;
		EntityListViewModel<DocumentFilter_OrganizationViewModel, DocumentFilter_OrganizationViewModelFactory, IDocumentFilter_OrganizationViewModel, long> organizations;
		EntityListViewModel<DocumentFilter_PersonViewModel, DocumentFilter_PersonViewModelFactory, IDocumentFilter_PersonViewModel, long> persons;
		DateTime dateCreate, dateCreate_db;
		bool dateCreate_equal;
		/// <summary>
		/// The document-date bounds are nullable, unlike DateCreate and DateModify, so null is a
		/// valid stored value for them.
		/// </summary>
		DateTime? dateDocumentFrom, dateDocumentFrom_db;
		bool dateDocumentFrom_equal;
		DateTime? dateDocumentTo, dateDocumentTo_db;
		bool dateDocumentTo_equal;
		DateTime dateModify, dateModify_db;
		bool dateModify_equal;
		string description, description_db;
		bool description_equal;
		string filePath, filePath_db;
		bool filePath_equal;
		string name, name_db;
		bool name_equal;
		long rowVersion, rowVersion_db;
		bool rowVersion_equal;
		/// <summary>
		/// Wrapper created in the constructor that evaluates descriptionPlainCalcInfo against this
		/// view model. DescriptionPlain only reads its Result.
		/// </summary>
		EntityViewModelCalculatedProperty<IDocumentFilterViewModel, string> descriptionPlain;		
		#endregion members
		
		#region properties
		/// <summary>
		/// Getter only. The tenant is changed through TenantID or SetTenantIDAsync, and both pass
		/// this child to the base helper along with the new key.
		/// </summary>
		public ITenantViewModel Tenant
		{
			get	{ return tenant; }
		}
		
		/// <summary>
		/// The setter uses the reference variant of the helper because the key is tied to the
		/// tenant child view model.
		/// </summary>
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
		
		/// <summary>
		/// The six lists are exposed through their interfaces with getters only, so the list
		/// instances cannot be swapped from outside this class.
		/// </summary>
		public IEntityListViewModel<IDocumentFilter_CategoryViewModel> Categories
		{
			get	{ return categories; }
		}
		
		public IEntityListViewModel<IDocumentFilter_FileTypeViewModel> FileTypes
		{
			get	{ return fileTypes; }
		}
		
		public IEntityListViewModel<IDocumentFilter_KeyWordViewModel> KeyWords
		{
			get	{ return keyWords; }
		}
		
		public IEntityListViewModel<IDocumentFilter_KindViewModel> Kinds
		{
			get	{ return kinds; }
		}
		
		public IEntityListViewModel<IDocumentFilter_OrganizationViewModel> Organizations
		{
			get	{ return organizations; }
		}
		
		public IEntityListViewModel<IDocumentFilter_PersonViewModel> Persons
		{
			get	{ return persons; }
		}
		
		public DateTime DateCreate
		{
			get	
			{
				return dateCreate;
			}
			set
			{
				// Plain columns use SetPropertyValue, which takes no child view model. The same
				// pattern repeats for every non-key scalar below, including the nullable dates and
				// RowVersion.
				SetPropertyValue(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, value);
			}
		}
		
		public DateTime? DateDocumentFrom
		{
			get	
			{
				return dateDocumentFrom;
			}
			set
			{
				SetPropertyValue(nameof(DateDocumentFrom), ref dateDocumentFrom, ref dateDocumentFrom_db, ref dateDocumentFrom_equal, value);
			}
		}
		
		public DateTime? DateDocumentTo
		{
			get	
			{
				return dateDocumentTo;
			}
			set
			{
				SetPropertyValue(nameof(DateDocumentTo), ref dateDocumentTo, ref dateDocumentTo_db, ref dateDocumentTo_equal, value);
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
		
		public string Description
		{
			get	
			{
				return description;
			}
			set
			{
				SetPropertyValue(nameof(Description), ref description, ref description_db, ref description_equal, value);
			}
		}
		
		public string FilePath
		{
			get	
			{
				return filePath;
			}
			set
			{
				SetPropertyValue(nameof(FilePath), ref filePath, ref filePath_db, ref filePath_equal, value);
			}
		}
		
		public string Name
		{
			get	
			{
				return name;
			}
			set
			{
				SetPropertyValue(nameof(Name), ref name, ref name_db, ref name_equal, value);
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
		/// Not stored in a field. The value comes from the calculated wrapper, whose expression
		/// runs GetPlainTextFormDocumentString over Description.
		/// </summary>
		public string DescriptionPlain
		{
			get	
			{
				return descriptionPlain.Result;
			}
		}

		/// <summary>
		/// Forwards both get and set to the inherited ID, so the interface and the class read and
		/// write the same value.
		/// </summary>
		long IEntity.ID
		{
			get { return base.ID; }
			set { base.ID = value; }
		}
		#endregion properties

		#region methods
		/// <summary>
		/// Base data is initialized first. Then the tenant child and the six lists are created,
		/// each under the name of the property that exposes it and filled into its field by ref.
		/// </summary>
		protected override void InitializeData(ApplicationEvent evt)
		{
			base.InitializeData(evt);
			InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, nameof(Tenant), ref tenant);
			InitChildEntityListViewModel<DocumentFilter_CategoryViewModel, DocumentFilter_CategoryViewModelFactory, IDocumentFilter_CategoryViewModel>(evt, nameof(Categories), ref categories);
			InitChildEntityListViewModel<DocumentFilter_FileTypeViewModel, DocumentFilter_FileTypeViewModelFactory, IDocumentFilter_FileTypeViewModel>(evt, nameof(FileTypes), ref fileTypes);
			InitChildEntityListViewModel<DocumentFilter_KeyWordViewModel, DocumentFilter_KeyWordViewModelFactory, IDocumentFilter_KeyWordViewModel>(evt, nameof(KeyWords), ref keyWords);
			InitChildEntityListViewModel<DocumentFilter_KindViewModel, DocumentFilter_KindViewModelFactory, IDocumentFilter_KindViewModel>(evt, nameof(Kinds), ref kinds);
			InitChildEntityListViewModel<DocumentFilter_OrganizationViewModel, DocumentFilter_OrganizationViewModelFactory, IDocumentFilter_OrganizationViewModel>(evt, nameof(Organizations), ref organizations);
			InitChildEntityListViewModel<DocumentFilter_PersonViewModel, DocumentFilter_PersonViewModelFactory, IDocumentFilter_PersonViewModel>(evt, nameof(Persons), ref persons);
		}

		/// <summary>
		/// Resets each scalar trio to its default. For TenantID, both the key and the tenant child
		/// are reset, with isNull forwarded. The six lists and DescriptionPlain are left as they
		/// are.
		/// </summary>
		protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
		{
			base.ResetAllPropertiesToDefault(evt, isNull);
			SetPropertyValueDefault(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal);
			SetPropertyReferenceDefault(evt, tenant, isNull);
			SetPropertyValueDefault(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
			SetPropertyValueDefault(nameof(DateDocumentFrom), ref dateDocumentFrom, ref dateDocumentFrom_db, ref dateDocumentFrom_equal);
			SetPropertyValueDefault(nameof(DateDocumentTo), ref dateDocumentTo, ref dateDocumentTo_db, ref dateDocumentTo_equal);
			SetPropertyValueDefault(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal);
			SetPropertyValueDefault(nameof(Description), ref description, ref description_db, ref description_equal);
			SetPropertyValueDefault(nameof(FilePath), ref filePath, ref filePath_db, ref filePath_equal);
			SetPropertyValueDefault(nameof(Name), ref name, ref name_db, ref name_equal);
			SetPropertyValueDefault(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
		}

		/// <summary>
		/// Copies column values from a loaded record after converting entityData with
		/// CastToEntityType. TenantID alone goes through the reference variant, which also takes
		/// queryParameterUpdater and the tenant child. The other columns use SetPropertyValueDB,
		/// and forceFieldChange is forwarded unchanged to every call.
		/// </summary>
		protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
		{
			base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);
			IDocumentFilter entityData_DocumentFilter = CastToEntityType<IDocumentFilter>(entityData);
			SetPropertyValueReferenceDb(queryParameterUpdater, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, entityData_DocumentFilter.TenantID, forceFieldChange);
			SetPropertyValueDB(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, entityData_DocumentFilter.DateCreate, forceFieldChange);
			SetPropertyValueDB(nameof(DateDocumentFrom), ref dateDocumentFrom, ref dateDocumentFrom_db, ref dateDocumentFrom_equal, entityData_DocumentFilter.DateDocumentFrom, forceFieldChange);
			SetPropertyValueDB(nameof(DateDocumentTo), ref dateDocumentTo, ref dateDocumentTo_db, ref dateDocumentTo_equal, entityData_DocumentFilter.DateDocumentTo, forceFieldChange);
			SetPropertyValueDB(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, entityData_DocumentFilter.DateModify, forceFieldChange);
			SetPropertyValueDB(nameof(Description), ref description, ref description_db, ref description_equal, entityData_DocumentFilter.Description, forceFieldChange);
			SetPropertyValueDB(nameof(FilePath), ref filePath, ref filePath_db, ref filePath_equal, entityData_DocumentFilter.FilePath, forceFieldChange);
			SetPropertyValueDB(nameof(Name), ref name, ref name_db, ref name_equal, entityData_DocumentFilter.Name, forceFieldChange);
			SetPropertyValueDB(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, entityData_DocumentFilter.RowVersion, forceFieldChange);
		}

		/// <summary>
		/// Passes each current value by value and its "_db" field and "_equal" flag by reference,
		/// so the helper can update both. TenantID is handled like a plain value here, with no
		/// tenant child involved.
		/// </summary>
		protected override void AcceptAllPropertyChangesInternal()
		{
			base.AcceptAllPropertyChangesInternal();
			AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
			AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
			AcceptPropertyValueChange(dateDocumentFrom, ref dateDocumentFrom_db, ref dateDocumentFrom_equal);
			AcceptPropertyValueChange(dateDocumentTo, ref dateDocumentTo_db, ref dateDocumentTo_equal);
			AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
			AcceptPropertyValueChange(description, ref description_db, ref description_equal);
			AcceptPropertyValueChange(filePath, ref filePath_db, ref filePath_equal);
			AcceptPropertyValueChange(name, ref name_db, ref name_equal);
			AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
		}

		/// <summary>
		/// Here the "_db" copy is passed by value as the source and the current field by reference
		/// as the target. TenantID uses referencePropertyValueSetter and the tenant child.
		/// nullableReferencePropertyValueSetter only goes to the base, since this class has no
		/// nullable key column.
		/// </summary>
		protected override void DiscardAllPropertyChangesInternal(
			Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
		{
			base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
			DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(TenantID), ref tenantID, tenantID_db, ref tenantID_equal, tenant);
			DiscardPropertyValueChange(nameof(DateCreate), ref dateCreate, dateCreate_db, ref dateCreate_equal);
			DiscardPropertyValueChange(nameof(DateDocumentFrom), ref dateDocumentFrom, dateDocumentFrom_db, ref dateDocumentFrom_equal);
			DiscardPropertyValueChange(nameof(DateDocumentTo), ref dateDocumentTo, dateDocumentTo_db, ref dateDocumentTo_equal);
			DiscardPropertyValueChange(nameof(DateModify), ref dateModify, dateModify_db, ref dateModify_equal);
			DiscardPropertyValueChange(nameof(Description), ref description, description_db, ref description_equal);
			DiscardPropertyValueChange(nameof(FilePath), ref filePath, filePath_db, ref filePath_equal);
			DiscardPropertyValueChange(nameof(Name), ref name, name_db, ref name_equal);
			DiscardPropertyValueChange(nameof(RowVersion), ref rowVersion, rowVersion_db, ref rowVersion_equal);
		}

		protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
		{
			base.UnsubscribeAllTranslationObservers(evt);
		}

		/// <summary>
		/// Returns the view model itself, which is possible because the class implements IEntity.
		/// </summary>
		public override IEntity AsEntity() { return this; }

		/// <summary>
		/// Awaitable counterpart of the TenantID setter that also takes an ApplicationEvent. It
		/// returns the base helper's task directly without awaiting it.
		/// </summary>
		public Task SetTenantIDAsync(ApplicationEvent evt, long value)
		{
			return SetPropertyValueReferenceAsync(evt, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
		}

		#region private	
		/// <summary>
		/// Static, so all instances share one expression, which maps a view model to the plain-text
		/// form of its Description string.
		/// </summary>
		static ExpressionInfo<IDocumentFilterViewModel, string> descriptionPlainCalcInfo = new ExpressionInfo<IDocumentFilterViewModel, string>(
			vm => StandardPropertyCalculations.GetPlainTextFormDocumentString(vm.Description));
		#endregion private
		
		#endregion methods
	}
}
