/*
 * Holds one DEL_PersonCommunicationChannelRelation record as an EntityViewModel that also
 * implements the entity interface, so AsEntity hands back the view model itself. Each scalar
 * column is kept as three fields: the current value, a _db value and an _equal flag. Every
 * lifecycle override first calls its base implementation, then passes those three fields by ref to
 * a base helper, column by column in the same order. DeletedItemID and TenantID also pass the
 * related child view model. The child fields stay null until InitializeData passes them by ref to
 * InitChildEntityViewModel. UpdateScalarDbProperties brings incoming entity values in; the accept
 * and discard overrides settle the gap between current and _db values.
 */
using Syretec.Client.ViewModel;
using Syretec.Client;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.General.Trace;
using System;
using System.Threading.Tasks;
using Syretec.Database.Model;
using Syretec.Database.Model.Path;
using System.Linq.Expressions;

namespace Syretec.Client.EntityViewModels
{
	public class DEL_PersonCommunicationChannelRelationViewModel : EntityViewModel, IDEL_PersonCommunicationChannelRelation, IDEL_PersonCommunicationChannelRelationViewModel
	{
		/// <summary>
		/// Child view model for the DeletedItem relation; every DeletedItemID helper call passes it
		/// along with the ID's three fields.
		/// </summary>
		private DeletedItemViewModel deletedItem;
		/// <summary>
		/// The value callers read and write; deletedItemID_db is the twin that
		/// UpdateScalarDbProperties and accepting write to, and deletedItemID_equal is the flag
		/// kept beside both; the later triples follow the same shape.
		/// </summary>
		private long deletedItemID;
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
		
		/// <summary>
		/// Fixes the entity name literal for this type; the protected constructor lets a subclass
		/// pass another name.
		/// </summary>
		public DEL_PersonCommunicationChannelRelationViewModel(EntityPathes pathes)
			: this("DEL_PersonCommunicationChannelRelation", pathes)
		{}
		
		protected DEL_PersonCommunicationChannelRelationViewModel(string entityName, EntityPathes pathes)
			:base(entityName, pathes)
		{
			// A value and its _db twin both start at default(T), so true matches each pair at
			// construction.
			this.deletedItemID_equal = true;
			this.tenantID_equal = true;
			this.dateCreate_equal = true;
			this.dateModify_equal = true;
			this.rowVersion_equal = true;
		}
		#region (Relation) DeletedItem
		public IDeletedItemViewModel DeletedItem
		{
			get { return this.deletedItem; }
		}
		public long DeletedItemID 
		{
			get { return this.deletedItemID; }
			// The setter goes through the base helper instead of assigning, and also passes the
			// DeletedItem child, so the ID and the related view model are handled in one call;
			// DeletedItem has no setter, so the ID is the only way to change the relation.
			set { this.SetPropertyValueReference(nameof(DeletedItemID), ref this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal, this.deletedItem, value); }
		}
		#endregion
		#region (Relation) Tenant
		public ITenantViewModel Tenant
		{
			get { return this.tenant; }
		}
		public override long TenantID 
		{
			get { return this.tenantID; }
			// This overrides a base member, so code typed as EntityViewModel also reaches this
			// tenantID triple and the Tenant child.
			set { this.SetPropertyValueReference(nameof(TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value); }
		}
		#endregion
		public DateTime DateCreate 
		{
			get { return this.dateCreate; }
			set { this.SetPropertyValue(nameof(DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, value); }
		}
		public DateTime DateModify 
		{
			get { return this.dateModify; }
			set { this.SetPropertyValue(nameof(DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, value); }
		}
		public long RowVersion 
		{
			get { return this.rowVersion; }
			set { this.SetPropertyValue(nameof(RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, value); }
		}
		protected override void InitializeData(ApplicationEvent evt)
		{
			base.InitializeData(evt);
			// Relation children are created only after the base data, DeletedItem before Tenant;
			// each string matches the relation property name.
			this.InitChildEntityViewModel<DeletedItemViewModel, DeletedItemViewModelFactory>(evt, "DeletedItem", ref this.deletedItem);
			this.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref this.tenant);
		}
		protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
		{
			base.ResetAllPropertiesToDefault(evt, isNull);
			// Each relation resets its ID triple before its child view model; only the reference
			// step receives isNull.
			this.SetPropertyValueDefault<long>(nameof(DeletedItemID), ref this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal);
			this.SetPropertyReferenceDefault(evt, this.deletedItem, isNull);
			this.SetPropertyValueDefault<long>(nameof(TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
			this.SetPropertyReferenceDefault(evt, this.tenant, isNull);
			this.SetPropertyValueDefault<DateTime>(nameof(DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
			this.SetPropertyValueDefault<DateTime>(nameof(DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
			this.SetPropertyValueDefault<long>(nameof(RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
		}
		protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
		{
			base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);
			// Casts once to the entity interface so that each line below reads the matching
			// column; forceFieldChange reaches every column unchanged.
			var entity = this.CastToEntityType<IDEL_PersonCommunicationChannelRelation>(entityData);
			// Relation columns also get queryParameterUpdater and the child view model, which
			// plain columns such as DateCreate do not.
			this.SetPropertyValueReferenceDb(queryParameterUpdater, nameof(DeletedItemID), ref this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal, this.deletedItem, entity.DeletedItemID, forceFieldChange);
			this.SetPropertyValueReferenceDb(queryParameterUpdater, nameof(TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, entity.TenantID, forceFieldChange);
			this.SetPropertyValueDB<DateTime>(nameof(DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, entity.DateCreate, forceFieldChange);
			this.SetPropertyValueDB<DateTime>(nameof(DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, entity.DateModify, forceFieldChange);
			this.SetPropertyValueDB<long>(nameof(RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, entity.RowVersion, forceFieldChange);
		}
		protected override void AcceptAllPropertyChangesInternal()
		{
			base.AcceptAllPropertyChangesInternal();
			// The current value goes in by value and only _db and _equal by ref, so accepting can
			// copy the current value into _db but cannot change the current one: with
			// deletedItemID 7 and deletedItemID_db 5, _db can become 7 while deletedItemID stays
			// 7.
			this.AcceptPropertyValueChange<long>(this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal);
			this.AcceptPropertyValueChange<long>(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
			this.AcceptPropertyValueChange<DateTime>(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
			this.AcceptPropertyValueChange<DateTime>(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
			this.AcceptPropertyValueChange<long>(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
		}
		protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
		{
			base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
			// This is the reverse of accepting: _db goes in by value and the current value by ref.
			// With deletedItemID 7 and _db 5, the current value can go back to 5 while _db stays
			// 5. Only relation columns use referencePropertyValueSetter; the nullable setter is
			// only forwarded to the base.
			this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(DeletedItemID), ref this.deletedItemID, this.deletedItemID_db, ref this.deletedItemID_equal, this.deletedItem);
			this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(TenantID), ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, this.tenant);
			this.DiscardPropertyValueChange<DateTime>(nameof(DateCreate), ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);
			this.DiscardPropertyValueChange<DateTime>(nameof(DateModify), ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);
			this.DiscardPropertyValueChange<long>(nameof(RowVersion), ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal);
		}
		protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
		{
			// Only the base observers are removed; nothing in this type subscribes any.
			base.UnsubscribeAllTranslationObservers(evt);
		}
		#region EntityViewModel overrides

		public override IEntity AsEntity()
		{
			// The view model implements the entity interface itself, so no separate entity object
			// is built.
			return this;
		}

		#endregion

		#region (Relation) DeletedItem

		public Task SetDeletedItemIDAsync(ApplicationEvent evt, long value)
		{
			// C# forbids ref parameters in async methods, so any writes the helper makes through
			// these refs happen before the Task is returned.
			return this.SetPropertyValueReferenceAsync(evt, nameof(DeletedItemID), ref this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal, this.deletedItem, value);
		}

		#endregion

		#region (Relation) Tenant

		public Task SetTenantIDAsync(ApplicationEvent evt, long value)
		{
			return this.SetPropertyValueReferenceAsync(evt, nameof(TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
		}

		#endregion
		
		#region IDEL_PersonCommunicationChannelRelation members

		/// <summary>
		/// The explicit IEntity.ID forwards get and set to the inherited ID, so both paths read and
		/// write one value.
		/// </summary>
		long IEntity.ID
		{
			get { return this.ID; }
			set { this.ID = value; }
		}
		
		#endregion
	}
}
