/*
 * Builds DocumentFilter_Organization view models through a container-registered factory. The view
 * model holds a record tying a document filter to an organization and a tenant. It also carries
 * creation and modification dates and a row version. Register maps the factory to
 * DocumentFilter_Organization.ENTITY_NAME, and CreateEntityViewModel constructs the model from its
 * pathes. Inside the model, InitializeData creates the three child view models.
 * UpdateScalarDbProperties, the setters, and the accept, discard and reset methods then share one
 * value/_db/_equal field trio per property. Before InitializeData runs, the child fields are null
 * when passed on.
 */
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using System;
using System.Threading.Tasks;

namespace Syretec.Client.EntityViewModels
{
	#region BaseEntityFactory

	/// <summary>
	/// The attribute marks this class for container registration, and the attribute on Register
	/// marks the method the container calls.
	/// </summary>
	[ContainerRegistrationInfoClass]
	public class DocumentFilter_OrganizationViewModelFactory : EntityViewModelFactoryBase<DocumentFilter_OrganizationViewModel>
	{
		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Keys the factory by the entity's ENTITY_NAME constant, not by a literal string.
			ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DocumentFilter_OrganizationViewModelFactory>(c, DocumentFilter_Organization.ENTITY_NAME);
		}
		
		public override DocumentFilter_OrganizationViewModel CreateEntityViewModel(EntityPathes pathes)
		{
			// Uses the public constructor, which always supplies "DocumentFilter_Organization" as
			// the entity name.
			return new DocumentFilter_OrganizationViewModel(pathes);
		}
	}

	#endregion BaseEntityFactory

	#region BaseEntity

	/// <summary>
	/// Is its own IDocumentFilter_Organization, so AsEntity returns this and the explicit
	/// IEntity.ID forwards to the inherited ID.
	/// </summary>
	public class DocumentFilter_OrganizationViewModel : EntityViewModel, IDocumentFilter_Organization, IDocumentFilter_OrganizationViewModel
	{
		public DocumentFilter_OrganizationViewModel(EntityPathes pathes) : this("DocumentFilter_Organization", pathes)
		{
		}

		/// <summary>
		/// Marks all six properties' flags true on construction, ahead of any value loaded from
		/// entity data.
		/// </summary>
		protected DocumentFilter_OrganizationViewModel(string entityName, EntityPathes pathes) : base(entityName, pathes)
		{
			documentFilterID_equal = true;
			organizationID_equal = true;
			tenantID_equal = true;
			dateCreate_equal = true;
			dateModify_equal = true;
			rowVersion_equal = true;
		}

		#region Properties

		public IDocumentFilterViewModel DocumentFilter { get { return this.documentFilter; } }
		
		/// <summary>
		/// Set only by InitializeData through a ref argument. Until then the reference setters,
		/// reset and discard all receive null for this child.
		/// </summary>
		private DocumentFilterViewModel documentFilter;

		private long documentFilterID;
		
		/// <summary>
		/// Baseline copy of the ID. It goes by ref to loading, setting, resetting and accepting,
		/// but by value to discarding, so a discard reads it without changing it.
		/// </summary>
		private long documentFilterID_db;

		private bool documentFilterID_equal;
		
		public long DocumentFilterID 
		{
			get { return this.documentFilterID; }
			// Passes documentFilter along with the new ID, so the base helper sees both the key
			// and its child view model.
			set { SetPropertyValueReference(nameof(this.DocumentFilterID), ref this.documentFilterID, ref this.documentFilterID_db, ref this.documentFilterID_equal, this.documentFilter, value); }
		}

		public IOrganizationViewModel Organization { get { return this.organization; } }
		
		/// <summary>
		/// Child view model for OrganizationID, created by OrganizationViewModelFactory in
		/// InitializeData.
		/// </summary>
		private OrganizationViewModel organization;

		private long organizationID;
		
		private long organizationID_db;

		private bool organizationID_equal;
		
		public long OrganizationID 
		{
			get { return this.organizationID; }
			// Same reference-setter form as DocumentFilterID, with the organization child passed
			// as the related object.
			set { SetPropertyValueReference(nameof(this.OrganizationID), ref this.organizationID, ref this.organizationID_db, ref this.organizationID_equal, this.organization, value); }
		}

		public ITenantViewModel Tenant { get { return this.tenant; } }
		
		private TenantViewModel tenant;

		private long tenantID;
		
		private long tenantID_db;

		private bool tenantID_equal;
		
		/// <summary>
		/// Overrides the inherited TenantID with a local trio, so the tenant is tracked like the
		/// other references.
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
			// Scalar setter with no related object; DateModify and RowVersion use the same call
			// shape.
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
		/// Calls the base first, then creates the DocumentFilter, Organization and Tenant children
		/// in that order.
		/// </summary>
		protected override void InitializeData(ApplicationEvent evt)
		{
			base.InitializeData(evt);

			InitChildEntityViewModel<DocumentFilterViewModel, DocumentFilterViewModelFactory>(evt, "DocumentFilter", ref this.documentFilter);
			InitChildEntityViewModel<OrganizationViewModel, OrganizationViewModelFactory>(evt, "Organization", ref this.organization);
			InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref this.tenant);
		}

		#endregion Loadable

		#region SimpleViewModel

		/// <summary>
		/// The three reference properties reset both the ID fields and the child, the child using
		/// isNull. The two dates and the row version reset only their fields.
		/// </summary>
		protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
		{
			base.ResetAllPropertiesToDefault(evt, isNull);
			
			SetPropertyValueDefault(nameof(this.DocumentFilterID), ref this.documentFilterID, ref this.documentFilterID_db, ref this.documentFilterID_equal);
			SetPropertyReferenceDefault(evt, this.documentFilter, isNull);
			
			SetPropertyValueDefault(nameof(this.OrganizationID), ref this.organizationID, ref this.organizationID_db, ref this.organizationID_equal);
			SetPropertyReferenceDefault(evt, this.organization, isNull);
			
			SetPropertyValueDefault(nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
			SetPropertyReferenceDefault(evt, this.tenant, isNull);
			
			SetPropertyValueDefault(nameof(this.DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
			
			SetPropertyValueDefault(nameof(this.DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
			
			SetPropertyValueDefault(nameof(this.RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
			
		}
	
		/// <summary>
		/// Casts entityData to IDocumentFilter_Organization, then copies the six values through the
		/// matching Db helper. queryParameterUpdater reaches only the reference IDs, while
		/// forceFieldChange applies to all six.
		/// </summary>
		protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
		{
			base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

			IDocumentFilter_Organization ent = CastToEntityType<IDocumentFilter_Organization>(entityData);

			SetPropertyValueReferenceDb(queryParameterUpdater, nameof(this.DocumentFilterID), ref this.documentFilterID, ref this.documentFilterID_db, ref this.documentFilterID_equal, this.documentFilter, ent.DocumentFilterID, forceFieldChange);
			SetPropertyValueReferenceDb(queryParameterUpdater, nameof(this.OrganizationID), ref this.organizationID, ref this.organizationID_db, ref this.organizationID_equal, this.organization, ent.OrganizationID, forceFieldChange);
			SetPropertyValueReferenceDb(queryParameterUpdater, nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, ent.TenantID, forceFieldChange);
			SetPropertyValueDB(nameof(this.DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, ent.DateCreate, forceFieldChange);
			SetPropertyValueDB(nameof(this.DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, ent.DateModify, forceFieldChange);
			SetPropertyValueDB(nameof(this.RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, ent.RowVersion, forceFieldChange);
		}

		/// <summary>
		/// Hands each current value plus its _db and _equal fields by ref to
		/// AcceptPropertyValueChange, property by property, after the base's own accept.
		/// </summary>
		protected override void AcceptAllPropertyChangesInternal()
		{
			base.AcceptAllPropertyChangesInternal();

			AcceptPropertyValueChange(this.documentFilterID, ref this.documentFilterID_db, ref this.documentFilterID_equal);
			AcceptPropertyValueChange(this.organizationID, ref this.organizationID_db, ref this.organizationID_equal);
			AcceptPropertyValueChange(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
			AcceptPropertyValueChange(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
			AcceptPropertyValueChange(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
			AcceptPropertyValueChange(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
		}

		/// <summary>
		/// nullableReferencePropertyValueSetter is only forwarded to the base, because none of the
		/// three IDs here is nullable.
		/// </summary>
		protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
		{
			base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

			DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(this.DocumentFilterID), ref this.documentFilterID, this.documentFilterID_db, ref this.documentFilterID_equal, this.documentFilter);
			DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(this.OrganizationID), ref this.organizationID, this.organizationID_db, ref this.organizationID_equal, this.organization);
			DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(this.TenantID), ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, this.tenant);
			DiscardPropertyValueChange(nameof(this.DateCreate), ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);
			DiscardPropertyValueChange(nameof(this.DateModify), ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);
			DiscardPropertyValueChange(nameof(this.RowVersion), ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal);
		}

		/// <summary>
		/// Adds nothing of its own beyond the base call, as this class subscribes no translation
		/// observers.
		/// </summary>
		protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
		{
			base.UnsubscribeAllTranslationObservers(evt);
		}

		#endregion SimpleViewModel

		#region Specific

		/// <summary>
		/// Returns the view model itself, since it implements the entity interface directly.
		/// </summary>
		public override IEntity AsEntity()
		{
			return this;
		}

		#endregion Specific

		#region BaseEntity

		/// <summary>
		/// Async counterpart of the DocumentFilterID setter. It adds the ApplicationEvent and
		/// returns the helper's Task unchanged.
		/// </summary>
		public Task SetDocumentFilterIDAsync(ApplicationEvent evt, long value)
		{
			return SetPropertyValueReferenceAsync(evt, nameof(this.DocumentFilterID), ref this.documentFilterID, ref this.documentFilterID_db, ref this.documentFilterID_equal, this.documentFilter, value);
		}

		/// <summary>
		/// Same form for OrganizationID, passing the organization child.
		/// </summary>
		public Task SetOrganizationIDAsync(ApplicationEvent evt, long value)
		{
			return SetPropertyValueReferenceAsync(evt, nameof(this.OrganizationID), ref this.organizationID, ref this.organizationID_db, ref this.organizationID_equal, this.organization, value);
		}

		public Task SetTenantIDAsync(ApplicationEvent evt, long value)
		{
			return SetPropertyValueReferenceAsync(evt, nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
		}

		/// <summary>
		/// Routes IEntity.ID reads and writes to the inherited ID.
		/// </summary>
		long IEntity.ID { get { return this.ID; } set { this.ID = value; } }

		#endregion BaseEntity
	}

	#endregion BaseEntity
}
