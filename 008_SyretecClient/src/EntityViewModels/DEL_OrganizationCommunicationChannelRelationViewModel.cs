/*
 * Wraps one DEL_OrganizationCommunicationChannelRelation record as a change-tracked view model
 * holding a deleted-item reference, a tenant reference, two timestamps and a row version. Each of
 * those five values is kept in three fields: the edited value, the value last read from the
 * database, and a flag for whether the two match. Database data comes in through
 * UpdateScalarDbProperties and edits through the property setters or async setters.
 * AcceptAllPropertyChangesInternal or DiscardAllPropertyChangesInternal then reconcile the two
 * copies in one direction or the other. InitializeData supplies the child view models that the
 * reference setters are handed.
 */
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;
using System;
using System.Threading.Tasks;


namespace Syretec.Client.EntityViewModels
{
	public class DEL_OrganizationCommunicationChannelRelationViewModel : EntityViewModel, IDEL_OrganizationCommunicationChannelRelation, IDEL_OrganizationCommunicationChannelRelationViewModel, IEntity
	{
		/// <summary>
		/// Null by default; InitializeData passes it by ref to InitChildEntityViewModel, and every
		/// DeletedItemID write hands it to the base helper along with the ID.
		/// </summary>
		private DeletedItemViewModel deletedItem;
		private long deletedItemID;
		/// <summary>
		/// Database copy of the ID: AcceptAllPropertyChangesInternal passes it by ref next to the
		/// current value, while DiscardAllPropertyChangesInternal passes it by value as the value
		/// to restore.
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


		public DEL_OrganizationCommunicationChannelRelationViewModel(EntityPathes pathes) : this("DEL_OrganizationCommunicationChannelRelation", pathes)
		{
		}
		
		protected DEL_OrganizationCommunicationChannelRelationViewModel(string entityName, EntityPathes pathes) : base(entityName, pathes)
		{
			// Every flag starts true because both copies of each value begin at their type
			// default, so a fresh instance has nothing marked as changed.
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
			// Goes through the reference variant of the helper, which also receives the child view
			// model, unlike the plain setters for the timestamps and row version.
			set => SetPropertyValueReference("DeletedItemID", ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal, deletedItem, value);
		}		
		public ITenantViewModel Tenant => tenant;
		/// <summary>
		/// Overrides the base member so reads and writes use this class's own field trio.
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
			// Both children are created here through their own factory types; before this runs,
			// the deletedItem and tenant fields are still null when passed to the reference
			// setters or SetPropertyReferenceDefault.
			InitChildEntityViewModel<DeletedItemViewModel, DeletedItemViewModelFactory>(evt, "DeletedItem", ref deletedItem);
			InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref tenant);
		}

		protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
		{
			base.ResetAllPropertiesToDefault(evt, isNull);
			// Each reference ID is reset just before its child view model, with isNull forwarded
			// unchanged from the caller.
			SetPropertyValueDefault("DeletedItemID", ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal);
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
			// DeletedItemID is read from the entity interface directly, while the members shared
			// with all entities are read through an explicit IEntity cast.
			IDEL_OrganizationCommunicationChannelRelation c = CastToEntityType<IDEL_OrganizationCommunicationChannelRelation>(entityData);
			
			// Only the two reference columns receive queryParameterUpdater; forceFieldChange is
			// passed to all five fields.
			SetPropertyValueReferenceDb(queryParameterUpdater, "DeletedItemID", ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal, deletedItem, c.DeletedItemID, forceFieldChange);
			SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, ((IEntity)c).TenantID, forceFieldChange);
			SetPropertyValueDB("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, ((IEntity)c).DateCreate, forceFieldChange);
			SetPropertyValueDB("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, ((IEntity)c).DateModify, forceFieldChange);
			SetPropertyValueDB("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, ((IEntity)c).RowVersion, forceFieldChange);
		}
		
		protected override void AcceptAllPropertyChangesInternal()
		{
			base.AcceptAllPropertyChangesInternal();
			// The current value goes in by value and the database copy and flag by ref, which is
			// the reverse of the discard path below.
			AcceptPropertyValueChange(deletedItemID, ref deletedItemID_db, ref deletedItemID_equal);
			AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
			AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
			AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
			AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
		}
		
		protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
		{
			base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
			// References are restored through referencePropertyValueSetter together with their
			// child view model; nullableReferencePropertyValueSetter only reaches the base, as
			// none of the fields here is a nullable reference.
			DiscardReferencePropertyValueChange(referencePropertyValueSetter, "DeletedItemID", ref deletedItemID, deletedItemID_db, ref deletedItemID_equal, deletedItem);
			DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref tenantID, tenantID_db, ref tenantID_equal, tenant);
			DiscardPropertyValueChange("DateCreate", ref dateCreate, dateCreate_db, ref dateCreate_equal);
			DiscardPropertyValueChange("DateModify", ref dateModify, dateModify_db, ref dateModify_equal);
			DiscardPropertyValueChange("RowVersion", ref rowVersion, rowVersion_db, ref rowVersion_equal);
		}

		protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
		{
			// Adds nothing beyond the base behaviour.
			base.UnsubscribeAllTranslationObservers(evt);
		}

		/// <summary>
		/// Returns the instance itself, since the class implements the entity interface.
		/// </summary>
		public override Syretec.Database.IEntity AsEntity() => this;

		/// <summary>
		/// Async forms of the DeletedItemID and TenantID setters; they take an ApplicationEvent and
		/// work on the same fields and child view model.
		/// </summary>
		public Task SetDeletedItemIDAsync(ApplicationEvent evt, long value) => SetPropertyValueReferenceAsync(evt, "DeletedItemID", ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal, deletedItem, value);	
		public Task SetTenantIDAsync(ApplicationEvent evt, long value) => SetPropertyValueReferenceAsync(evt, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);	
		/// <summary>
		/// Explicit IEntity.ID forwarding both get and set to the inherited ID.
		/// </summary>
		long IEntity.ID { get => base.ID; set => base.ID = value; }
	}
}
