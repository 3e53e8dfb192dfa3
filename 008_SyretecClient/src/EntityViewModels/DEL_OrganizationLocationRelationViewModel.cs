/*
 * Pairs a factory with a change-tracked view model for one DEL_OrganizationLocationRelation
 * record. The container locates the factory through its registration attributes and files it under
 * the entity's ENTITY_NAME. The view model keeps a deleted-item reference, a tenant reference,
 * creation and modification times, and a row version. Each of these has an edited copy, a database
 * copy and an equality flag. Database loads, user edits, accept and discard all route through
 * base-class helpers that receive these three fields by ref.
 */
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;
using System;
using System.Threading.Tasks;


namespace Syretec.Client.EntityViewModels
{
	[ContainerRegistrationInfoClassAttribute]
	public class DEL_OrganizationLocationRelationViewModelFactory : EntityViewModelFactoryBase<DEL_OrganizationLocationRelationViewModel>
	{
		/// <summary>
		/// Found by the container through this attribute; it binds the factory to the ENTITY_NAME
		/// constant of the matching entity class.
		/// </summary>
		[ContainerRegisterMethodAttribute]
		public static void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_OrganizationLocationRelationViewModelFactory>(c, Syretec.Database.Entities.DEL_OrganizationLocationRelation.ENTITY_NAME);
		}

		public override DEL_OrganizationLocationRelationViewModel CreateEntityViewModel(EntityPathes pathes)
		{
			// Each request builds a new view model through the public constructor, which fills in
			// the entity name.
			return new DEL_OrganizationLocationRelationViewModel(pathes);
		}
	}


	public class DEL_OrganizationLocationRelationViewModel : EntityViewModel, IDEL_OrganizationLocationRelation, IDEL_OrganizationLocationRelationViewModel, IEntity
	{
		/// <summary>
		/// Stays null until InitializeData fills it through InitChildEntityViewModel; the
		/// DeletedItemID setters and the reset, load and discard steps all pass it on.
		/// </summary>
		private DeletedItemViewModel deletedItem;
		private long deletedItemID;
		/// <summary>
		/// Holds the value from the last database load, as opposed to the editable deletedItemID.
		/// </summary>
		private long deletedItemID_db;
		private bool deletedItemID_equal;
		private TenantViewModel tenant;
		private long tenantID;
		private long tenantID_db;
		private bool tenantID_equal;
		private DateTime dateCreate;
		private DateTime dateCreate_db;
		private bool dateCreate_equal;
		private DateTime dateModify;
		private DateTime dateModify_db;
		private bool dateModify_equal;
		private long rowVersion;
		private long rowVersion_db;
		private bool rowVersion_equal;


		public DEL_OrganizationLocationRelationViewModel(EntityPathes pathes) : this("DEL_OrganizationLocationRelation", pathes)
		{
		}
		
		/// <summary>
		/// Protected overload so a derived type can supply another entity name; all five flags
		/// start true because both copies of each value begin at their defaults.
		/// </summary>
		protected DEL_OrganizationLocationRelationViewModel(string entityName, EntityPathes pathes) : base(entityName, pathes)
		{
			deletedItemID_equal = true;
			tenantID_equal = true;
			dateCreate_equal = true;
			dateModify_equal = true;
			rowVersion_equal = true;
		}

		public IDeletedItemViewModel DeletedItem => deletedItem;
		public long DeletedItemID 
		{  
			get => deletedItemID;
			// Uses the reference helper, which also receives the child view model, whereas
			// DateCreate, DateModify and RowVersion use the plain helper.
			set => SetPropertyValueReference("DeletedItemID", ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal, deletedItem, value);
		}		
		public ITenantViewModel Tenant => tenant;
		/// <summary>
		/// Overrides the base member and stores the value in this class's own tracked fields.
		/// </summary>
		public override long TenantID
		{  
			get => tenantID;
			set => SetPropertyValueReference("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
		}

		public DateTime DateCreate {  get { return dateCreate; } set { SetPropertyValue("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, value); } }
		public DateTime DateModify {  get { return dateModify; } set { SetPropertyValue("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, value); } }

		public long RowVersion {  get { return rowVersion; } set { SetPropertyValue("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value); } }

		protected override void InitializeData(ApplicationEvent evt)
		{
			base.InitializeData(evt);
			// Each child is built by its own factory type; the fields are passed by ref so the
			// helper can assign them.
			InitChildEntityViewModel<DeletedItemViewModel, DeletedItemViewModelFactory>(evt, "DeletedItem", ref deletedItem);
			InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref tenant);
		}

		protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
		{
			base.ResetAllPropertiesToDefault(evt, isNull);
			SetPropertyValueDefault("DeletedItemID", ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal);
			// A reference ID is reset first, then its child view model, with the caller's isNull
			// flag passed through.
			base.SetPropertyReferenceDefault(evt, deletedItem, isNull);
			SetPropertyValueDefault("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal);
			base.SetPropertyReferenceDefault(evt, tenant, isNull);
			SetPropertyValueDefault("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
			SetPropertyValueDefault("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal);
			SetPropertyValueDefault("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
		}

		protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
		{			
			base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);			
			// The data is cast to the entity interface; the shared members TenantID, DateCreate,
			// DateModify and RowVersion are then read through an explicit IEntity cast.
			IDEL_OrganizationLocationRelation c = CastToEntityType<IDEL_OrganizationLocationRelation>(entityData);
			
			// The reference columns also receive queryParameterUpdater along with their child view
			// model, which the timestamp and row version fields do not.
			SetPropertyValueReferenceDb(queryParameterUpdater, "DeletedItemID", ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal, deletedItem, c.DeletedItemID, forceFieldChange);
			SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, ((IEntity)c).TenantID, forceFieldChange);
			SetPropertyValueDB("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, ((IEntity)c).DateCreate, forceFieldChange);
			SetPropertyValueDB("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, ((IEntity)c).DateModify, forceFieldChange);
			SetPropertyValueDB("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, ((IEntity)c).RowVersion, forceFieldChange);
		}
		
		protected override void AcceptAllPropertyChangesInternal()
		{
			base.AcceptAllPropertyChangesInternal();
			// The current value is passed by value while the database copy and flag are passed by
			// ref.
			AcceptPropertyValueChange(deletedItemID, ref deletedItemID_db, ref deletedItemID_equal);
			AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
			AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
			AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
			AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
		}
		
		protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
		{
			base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
			// Here the database copy is passed by value and the current value by ref, the opposite
			// of the accept step; only the reference-setter callback is used locally.
			DiscardReferencePropertyValueChange(referencePropertyValueSetter, "DeletedItemID", ref deletedItemID, deletedItemID_db, ref deletedItemID_equal, deletedItem);
			DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref tenantID, tenantID_db, ref tenantID_equal, tenant);
			DiscardPropertyValueChange("DateCreate", ref dateCreate, dateCreate_db, ref dateCreate_equal);
			DiscardPropertyValueChange("DateModify", ref dateModify, dateModify_db, ref dateModify_equal);
			DiscardPropertyValueChange("RowVersion", ref rowVersion, rowVersion_db, ref rowVersion_equal);
		}

		protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
		{
			// Only forwards to the base implementation.
			base.UnsubscribeAllTranslationObservers(evt);
		}

		/// <summary>
		/// The view model doubles as the entity, so it returns itself.
		/// </summary>
		public override Syretec.Database.IEntity AsEntity() => this;

		/// <summary>
		/// Async versions of the two reference setters, taking an ApplicationEvent and sharing
		/// their fields with the synchronous properties.
		/// </summary>
		public Task SetDeletedItemIDAsync(ApplicationEvent evt, long value) => SetPropertyValueReferenceAsync(evt, "DeletedItemID", ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal, deletedItem, value);	
		public Task SetTenantIDAsync(ApplicationEvent evt, long value) => SetPropertyValueReferenceAsync(evt, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);	
		/// <summary>
		/// Satisfies IEntity.ID explicitly by forwarding to the inherited ID.
		/// </summary>
		long IEntity.ID { get => base.ID; set => base.ID = value; }
	}
}
